/*
 * Wraps one System.ServiceModel.WS2007FederationHttpBinding so it can be reached through
 * IClrObject and COM dispatch ids, and forwards every property and most methods straight to that
 * binding. Implicit conversions move between this wrapper, the raw binding and ClrObject, and each
 * one maps null to null. The generic binding methods, such as BuildChannelFactory,
 * CanBuildChannelListener and GetProperty, are not called directly. They go through a ClrObject
 * view of the same binding, built lazily, which invokes them by name with explicit generic
 * arguments and parameter types. The wrapped binding is assigned only in a constructor and never
 * replaced, so all members act on that single object.
 */
using System;

namespace VallaRel.ServiceModel
{
	/// <summary>
	/// The wrapped binding lives in _WS2007FederationHttpBinding. The DispId values 0 to 57 give
	/// each public member a fixed dispatch number, so callers that bind by id need those numbers
	/// kept unchanged when members are added or moved.
	/// </summary>
	public class WS2007FederationHttpBinding : IClrObject
	{
		//Fields
		private System.ServiceModel.WS2007FederationHttpBinding _WS2007FederationHttpBinding;
		/// <summary>
		/// Cached ClrObject view of the wrapped binding, filled only by the _instance getter; it
		/// stays null until one of the generic forwarding methods first needs it.
		/// </summary>
		private ClrObject _Instance;

		//Constructors
		public WS2007FederationHttpBinding(System.ServiceModel.WS2007FederationHttpBinding wS2007FederationHttpBinding)
		{
			// Keeps the given reference as it is; passing null leaves the wrapper empty, and the
			// property and forwarding calls on it then throw NullReferenceException.
			_WS2007FederationHttpBinding = wS2007FederationHttpBinding;
		}

		public WS2007FederationHttpBinding(string configName)
		{
			// The configuration lookup for configName is done by the System.ServiceModel
			// constructor, and any exception it raises reaches the caller unchanged because
			// nothing here catches it.
			_WS2007FederationHttpBinding = new System.ServiceModel.WS2007FederationHttpBinding(configName);
		}

		public WS2007FederationHttpBinding()
		{
			// Builds a binding with the System.ServiceModel defaults.
			_WS2007FederationHttpBinding = new System.ServiceModel.WS2007FederationHttpBinding();
		}

		public WS2007FederationHttpBinding(System.ServiceModel.WSFederationHttpSecurityMode securityMode)
		{
			_WS2007FederationHttpBinding = new System.ServiceModel.WS2007FederationHttpBinding(securityMode);
		}

		public WS2007FederationHttpBinding(System.ServiceModel.WSFederationHttpSecurityMode securityMode, bool reliableSessionEnabled)
		{
			// Both arguments go straight to the matching System.ServiceModel constructor; the
			// wrapper does no checking of its own.
			_WS2007FederationHttpBinding = new System.ServiceModel.WS2007FederationHttpBinding(securityMode, reliableSessionEnabled);
		}

		/// <summary>
		/// Gets the binding out of a WSFederationHttpBinding wrapper through ClrUtils.UnWrap and
		/// chains to the wrapping constructor, so no new binding is created here.
		/// </summary>
		public WS2007FederationHttpBinding(WSFederationHttpBinding wsfederationhttpbinding)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.WS2007FederationHttpBinding>(wsfederationhttpbinding))
		{

		}

		//Operators
		public static implicit operator WS2007FederationHttpBinding(System.ServiceModel.WS2007FederationHttpBinding wS2007FederationHttpBinding)
		{
			// Null maps to null, so a missing binding stays missing instead of becoming a wrapper
			// around null; each non-null conversion builds a new wrapper object.
			if (wS2007FederationHttpBinding != null)
				return new WS2007FederationHttpBinding(wS2007FederationHttpBinding);
			return null;
		}

		public static implicit operator System.ServiceModel.WS2007FederationHttpBinding(WS2007FederationHttpBinding wS2007FederationHttpBinding)
		{
			// Hands back the wrapped reference held in the field, so changes made through the
			// result are seen through this wrapper too.
			if (wS2007FederationHttpBinding != null)
				return wS2007FederationHttpBinding._WS2007FederationHttpBinding;
			return null;
		}

		public static implicit operator WS2007FederationHttpBinding(ClrObject rObject)
		{
			// UnwrapObject yields a plain object that is then cast to the binding type; an object
			// of any other type makes that cast throw InvalidCastException.
			if (rObject != null)
				return new WS2007FederationHttpBinding((System.ServiceModel.WS2007FederationHttpBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(WS2007FederationHttpBinding wS2007FederationHttpBinding)
		{
			// Builds a fresh ClrObject on each conversion rather than reusing the cached
			// _Instance.
			if (wS2007FederationHttpBinding != null)
				return VallaRel.Common.ClrUtils.AsClrObject(wS2007FederationHttpBinding._WS2007FederationHttpBinding);
			return null;
		}

		//Properties
		internal ClrObject _instance //Lazy instantiation
		{
			get
			{
				// Creates the ClrObject on first use and reuses it afterwards. The binding field
				// never changes after construction, so the cached view always refers to the
				// current binding.
				if (_Instance == null)
					_Instance = AsClrObject();
				return _Instance;
			}
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Uri PrivacyNoticeAt
		{
			get
			{
				return ((Uri)(_WS2007FederationHttpBinding.PrivacyNoticeAt));
			}
			set
			{
				_WS2007FederationHttpBinding.PrivacyNoticeAt = ((System.Uri)(value));
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int PrivacyNoticeVersion
		{
			get
			{
				return _WS2007FederationHttpBinding.PrivacyNoticeVersion;
			}
			set
			{
				_WS2007FederationHttpBinding.PrivacyNoticeVersion = value;
			}
		}

		/// <summary>
		/// Reads and writes pass through conversions between the wrapper-side
		/// WSFederationHttpSecurity and System.ServiceModel.WSFederationHttpSecurity, so the setter
		/// stores the System.ServiceModel object that the conversion produces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public WSFederationHttpSecurity Security
		{
			get
			{
				return ((WSFederationHttpSecurity)(_WS2007FederationHttpBinding.Security));
			}
			set
			{
				_WS2007FederationHttpBinding.Security = ((System.ServiceModel.WSFederationHttpSecurity)(value));
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool BypassProxyOnLocal
		{
			get
			{
				// The cast to WSHttpBindingBase changes only the static type used to reach the
				// member; the object read and written is still the wrapped binding. The same holds
				// for the other properties cast this way.
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).BypassProxyOnLocal;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).BypassProxyOnLocal = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool TransactionFlow
		{
			get
			{
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).TransactionFlow;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).TransactionFlow = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get
			{
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).HostNameComparisonMode;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).HostNameComparisonMode = value;
			}
		}

		/// <summary>
		/// The wrapper does no range check on the size values. Any rejection comes from the wrapped
		/// binding's setter and propagates to the caller unchanged, and the same goes for
		/// MaxReceivedMessageSize below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public long MaxBufferPoolSize
		{
			get
			{
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).MaxBufferPoolSize;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).MaxBufferPoolSize = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public long MaxReceivedMessageSize
		{
			get
			{
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).MaxReceivedMessageSize;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).MaxReceivedMessageSize = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get
			{
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).MessageEncoding;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).MessageEncoding = value;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Uri ProxyAddress
		{
			get
			{
				return ((Uri)(_WS2007FederationHttpBinding.ProxyAddress));
			}
			set
			{
				_WS2007FederationHttpBinding.ProxyAddress = ((System.Uri)(value));
			}
		}

		/// <summary>
		/// Converts between the VallaRel.Xml quota wrapper and System.Xml.XmlDictionaryReaderQuotas
		/// in both directions, so a value set here must convert to the System.Xml type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
		{
			get
			{
				return ((VallaRel.Xml.XmlDictionaryReaderQuotas)(_WS2007FederationHttpBinding.ReaderQuotas));
			}
			set
			{
				_WS2007FederationHttpBinding.ReaderQuotas = ((System.Xml.XmlDictionaryReaderQuotas)(value));
			}
		}

		/// <summary>
		/// Like Security, this passes through conversions between the wrapper-side
		/// OptionalReliableSession and the System.ServiceModel type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public OptionalReliableSession ReliableSession
		{
			get
			{
				return ((OptionalReliableSession)(_WS2007FederationHttpBinding.ReliableSession));
			}
			set
			{
				_WS2007FederationHttpBinding.ReliableSession = ((System.ServiceModel.OptionalReliableSession)(value));
			}
		}

		/// <summary>
		/// Read-only: only a getter is defined, as with EnvelopeVersion and MessageVersion further
		/// down, so these values can change only through the wrapped binding's own configuration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public string Scheme
		{
			get
			{
				return ((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).Scheme;
			}
		}

		[System.Runtime.InteropServices.DispId(13)]
		public EnvelopeVersion EnvelopeVersion
		{
			get
			{
				return ((EnvelopeVersion)(_WS2007FederationHttpBinding.EnvelopeVersion));
			}
		}

		/// <summary>
		/// Converts between VallaRel.Text.Encoding and System.Text.Encoding in both directions
		/// before storing the value on the wrapped binding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get
			{
				return ((VallaRel.Text.Encoding)(_WS2007FederationHttpBinding.TextEncoding));
			}
			set
			{
				_WS2007FederationHttpBinding.TextEncoding = ((System.Text.Encoding)(value));
			}
		}

		[System.Runtime.InteropServices.DispId(15)]
		public bool UseDefaultWebProxy
		{
			get
			{
				return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).UseDefaultWebProxy;
			}
			set
			{
				((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).UseDefaultWebProxy = value;
			}
		}

		/// <summary>
		/// CloseTimeout, OpenTimeout, ReceiveTimeout and SendTimeout each forward to the wrapped
		/// binding's property of the same name, with no validation in the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public TimeSpan CloseTimeout
		{
			get
			{
				return ((TimeSpan)(_WS2007FederationHttpBinding.CloseTimeout));
			}
			set
			{
				_WS2007FederationHttpBinding.CloseTimeout = ((System.TimeSpan)(value));
			}
		}

		/// <summary>
		/// Name and Namespace are reached through the Binding base type; the values are stored on
		/// the wrapped binding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public string Name
		{
			get
			{
				return ((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).Name;
			}
			set
			{
				((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).Name = value;
			}
		}

		[System.Runtime.InteropServices.DispId(18)]
		public string Namespace
		{
			get
			{
				return ((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).Namespace;
			}
			set
			{
				((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).Namespace = value;
			}
		}

		[System.Runtime.InteropServices.DispId(19)]
		public TimeSpan OpenTimeout
		{
			get
			{
				return ((TimeSpan)(_WS2007FederationHttpBinding.OpenTimeout));
			}
			set
			{
				_WS2007FederationHttpBinding.OpenTimeout = ((System.TimeSpan)(value));
			}
		}

		[System.Runtime.InteropServices.DispId(20)]
		public TimeSpan ReceiveTimeout
		{
			get
			{
				return ((TimeSpan)(_WS2007FederationHttpBinding.ReceiveTimeout));
			}
			set
			{
				_WS2007FederationHttpBinding.ReceiveTimeout = ((System.TimeSpan)(value));
			}
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
		{
			get
			{
				return ((VallaRel.ServiceModel.Channels.MessageVersion)(_WS2007FederationHttpBinding.MessageVersion));
			}
		}

		[System.Runtime.InteropServices.DispId(22)]
		public TimeSpan SendTimeout
		{
			get
			{
				return ((TimeSpan)(_WS2007FederationHttpBinding.SendTimeout));
			}
			set
			{
				_WS2007FederationHttpBinding.SendTimeout = ((System.TimeSpan)(value));
			}
		}

		//Methods
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
		{
			// Asks the wrapped binding for its binding elements and converts the collection to the
			// VallaRel collection type before returning it.
			return ((VallaRel.ServiceModel.Channels.BindingElementCollection)(_WS2007FederationHttpBinding.CreateBindingElements()));
		}

		[System.Runtime.InteropServices.DispId(24)]
		public bool ShouldSerializeSecurity()
		{
			// Reached through the WSFederationHttpBinding base type because that type declares
			// this member; the object asked is still the wrapped binding.
			return ((System.ServiceModel.WSFederationHttpBinding)(_WS2007FederationHttpBinding)).ShouldSerializeSecurity();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public bool ShouldSerializeReaderQuotas()
		{
			return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).ShouldSerializeReaderQuotas();
		}

		[System.Runtime.InteropServices.DispId(26)]
		public bool ShouldSerializeTextEncoding()
		{
			return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).ShouldSerializeTextEncoding();
		}

		[System.Runtime.InteropServices.DispId(27)]
		public bool ShouldSerializeReliableSession()
		{
			return ((System.ServiceModel.WSHttpBindingBase)(_WS2007FederationHttpBinding)).ShouldSerializeReliableSession();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
		{
			// Calls the generic BuildChannelFactory by name. The first type array supplies the
			// generic argument, and the second picks the overload by its parameter types. The
			// trailing values must match that second array in count and order. For example,
			// TChannel = typeof(IRequestChannel) selects
			// BuildChannelFactory<IRequestChannel>(object[]), and the result of
			// UnwrapObject(parameters) becomes its only argument.
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			// Same pattern, but the parameter type array names BindingParameterCollection, so this
			// reaches the overload that takes that collection; parameters is passed as received.
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
		{
			// The listener overloads differ only in how many leading address arguments they carry.
			// The parameter type array grows to match, here Uri then object[], so the array and
			// the value list must change together when a signature changes.
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])), listenUriBaseAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
		{
			// Four arguments in this order: the types Uri, string, ListenUriMode and object[],
			// paired with listenUriBaseAddress, listenUriRelativeAddress, listenUriMode and the
			// unwrapped parameters.
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			// Mirrors the object[] listener overloads above, with BindingParameterCollection as
			// the last parameter type and the collection passed as received.
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
		{
			// The method name is a string resolved when the call runs, so a misspelled name or a
			// mismatched type array is not caught by the compiler and shows up only when the call
			// is made.
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(41)]
		public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			// T supplies the generic argument of GetProperty, and the result is returned as a
			// plain object.
			return _instance.InvokeGenericMethod<object>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			// Makes the same call as GetProperty but asks for a ClrObject result. C# cannot
			// overload on return type alone, so this variant needs its own name.
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public bool ShouldSerializeName()
		{
			// Reached through the Binding base type, like ShouldSerializeNamespace below.
			return ((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).ShouldSerializeName();
		}

		[System.Runtime.InteropServices.DispId(45)]
		public bool ShouldSerializeNamespace()
		{
			return ((System.ServiceModel.Channels.Binding)(_WS2007FederationHttpBinding)).ShouldSerializeNamespace();
		}

		[System.Runtime.InteropServices.DispId(46)]
		public override string ToString()
		{
			// Returns the wrapped binding's text, not a description of the wrapper.
			return ((object)(_WS2007FederationHttpBinding)).ToString();
		}

		[System.Runtime.InteropServices.DispId(47)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject, and the wrapped binding's own
			// Equals does the comparison, so the result depends on that unwrapped value rather
			// than on this wrapper's identity.
			return ((object)(_WS2007FederationHttpBinding)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(48)]
		public bool Equals(ClrObject obj)
		{
			// Picked at compile time when the argument's static type is ClrObject; it unwraps and
			// compares just like the object overload.
			return ((object)(_WS2007FederationHttpBinding)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(49)]
		public override int GetHashCode()
		{
			// Taken from the wrapped binding so that it pairs with Equals, which also compares
			// through the wrapped binding.
			return ((object)(_WS2007FederationHttpBinding)).GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(50)]
		public WSFederationHttpBinding AsWSFederationHttpBinding()
		{
			// Wraps the same binding with ClrUtils.Wrap as its WSFederationHttpBinding base type,
			// from which WS2007FederationHttpBinding derives in System.ServiceModel.
			return VallaRel.Common.ClrUtils.Wrap<WSFederationHttpBinding>(_WS2007FederationHttpBinding);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
		{
			// Gives an interface view of the same binding through ClrUtils.Wrap; the Binding base
			// type implements IDefaultCommunicationTimeouts.
			return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_WS2007FederationHttpBinding);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
		{
			// Interface view through ClrUtils.Wrap; WSHttpBindingBase implements
			// IBindingRuntimePreferences.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_WS2007FederationHttpBinding);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public Type GetType()
		{
			// This method has no new or override modifier, so it hides object.GetType for code
			// that holds the wrapper type and returns the wrapped binding's runtime type. Code
			// that holds the wrapper as object still gets the wrapper's own type.
			return ((Type)(_WS2007FederationHttpBinding.GetType()));
		}

		[System.Runtime.InteropServices.DispId(54)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this instance, so it returns this wrapper's own
			// runtime type, not the wrapped binding's.
			return ((Type)(base.GetType()));
		}

		[System.Runtime.InteropServices.DispId(55)]
		public object Unwrap()
		{
			// Returns the field's reference directly; it is the same object every forwarding
			// member acts on.
			return _WS2007FederationHttpBinding;
		}

		[System.Runtime.InteropServices.DispId(56)]
		public IntPtr AsPointer()
		{
			// Delegates entirely to ClrUtils.AsPointer with the wrapped binding.
			return VallaRel.Common.ClrUtils.AsPointer(_WS2007FederationHttpBinding);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public ClrObject AsClrObject()
		{
			// Creates a new ClrObject on every call; the _instance getter calls this once and
			// caches the result for the generic forwarding methods.
			return VallaRel.Common.ClrUtils.AsClrObject(_WS2007FederationHttpBinding);
		}
	}
}
