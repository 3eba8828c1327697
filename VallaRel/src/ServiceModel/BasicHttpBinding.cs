/*
 * Wraps a System.ServiceModel.BasicHttpBinding so its settings and methods can be reached through
 * a VallaRel type that implements IClrObject and gives each member a COM dispatch id. Every
 * property reads or writes the one wrapped binding directly. Where the library type differs from
 * the VallaRel type, the property converts between them. Implicit operators move between the
 * wrapper, the raw binding and ClrObject, and they turn a null input into a null result. The
 * generic channel and property methods take their type argument as a runtime Type, so they call
 * the target method by name through a ClrObject of the binding that is made on first use and then
 * kept.
 */
using VallaRel.Common;
using System;
using System.Xml;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Web;
using System.Web.Security;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel
{
	/// <summary>
	/// Each instance holds exactly one binding, set by a constructor and never replaced. All
	/// members therefore act on that same object, and changes made here are seen by any other
	/// holder of a reference to it.
	/// </summary>
	public class BasicHttpBinding : IClrObject
	{
		/// <summary>
		/// The wrapped binding; properties, non-generic methods, ToString, Equals and GetHashCode
		/// all forward to it.
		/// </summary>
		private System.ServiceModel.BasicHttpBinding _BasicHttpBinding;
		/// <summary>
		/// Cache for the ClrObject view of the binding, filled by _instance on first access and
		/// reused by every generic method call after that.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// Wraps the given binding as it is, without building a new one, so settings changed
		/// through either reference affect the same object.
		/// </summary>
		public BasicHttpBinding(System.ServiceModel.BasicHttpBinding basicHttpBinding)
		{
			this._BasicHttpBinding = basicHttpBinding;
		}

		/// <summary>
		/// Creates a new binding with the library's default settings.
		/// </summary>
		public BasicHttpBinding()
		{
			this._BasicHttpBinding = new System.ServiceModel.BasicHttpBinding();
		}

		/// <summary>
		/// Hands the configuration name to the library constructor, which loads the binding's
		/// settings from the named entry in the application configuration.
		/// </summary>
		public BasicHttpBinding(string configurationName)
		{
			this._BasicHttpBinding = new System.ServiceModel.BasicHttpBinding(configurationName);
		}

		/// <summary>
		/// Creates a new binding whose security mode is set from the start.
		/// </summary>
		public BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode securityMode)
		{
			this._BasicHttpBinding = new System.ServiceModel.BasicHttpBinding(securityMode);
		}

		/// <summary>
		/// Takes the raw binding out of the HttpBindingBase wrapper through ClrUtils.UnWrap, then
		/// chains to the wrapping constructor.
		/// </summary>
		public BasicHttpBinding(HttpBindingBase httpbindingbase)
			: this(ClrUtils.UnWrap<System.ServiceModel.BasicHttpBinding>(httpbindingbase))
		{
		}

		/// <summary>
		/// A null binding gives null; any other binding gets a new wrapper, so converting the same
		/// binding twice yields two distinct wrapper objects around it.
		/// </summary>
		public static implicit operator BasicHttpBinding(System.ServiceModel.BasicHttpBinding basicHttpBinding)
		{
			if (!(basicHttpBinding == null))
			{
				return new BasicHttpBinding(basicHttpBinding);
			}
			return null;
		}

		/// <summary>
		/// Returns the held binding reference itself, or null for a null wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.BasicHttpBinding(BasicHttpBinding basicHttpBinding)
		{
			if (!(basicHttpBinding == null))
			{
				return basicHttpBinding._BasicHttpBinding;
			}
			return null;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts the result to BasicHttpBinding; a non-null object of any
		/// other type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator BasicHttpBinding(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new BasicHttpBinding((System.ServiceModel.BasicHttpBinding)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Builds a new ClrObject on every conversion, unlike _instance, which keeps the first one
		/// it makes.
		/// </summary>
		public static implicit operator ClrObject(BasicHttpBinding basicHttpBinding)
		{
			if (!(basicHttpBinding == null))
			{
				return ClrUtils.AsClrObject(basicHttpBinding._BasicHttpBinding);
			}
			return null;
		}

		/// <summary>
		/// On first access this creates the ClrObject through AsClrObject and stores it in
		/// _Instance; later accesses return that stored object, so every generic call on this
		/// wrapper goes through one ClrObject.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (this._Instance == null)
				{
					this._Instance = AsClrObject();
				}
				return this._Instance;
			}
		}

		/// <summary>
		/// Each member has a fixed dispatch id, numbered from 0 upward, that late-bound COM callers
		/// use to find it, so changing an existing number would break callers that rely on it.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get
			{
				return this._BasicHttpBinding.MessageEncoding;
			}
			set
			{
				this._BasicHttpBinding.MessageEncoding = value;
			}
		}

		/// <summary>
		/// The VallaRel and library security types are unrelated classes, so both directions go
		/// through user-defined conversion operators on the VallaRel type.
		/// </summary>
		[DispId(1)]
		public BasicHttpSecurity Security
		{
			get
			{
				return (BasicHttpSecurity)this._BasicHttpBinding.Security;
			}
			set
			{
				this._BasicHttpBinding.Security = (System.ServiceModel.BasicHttpSecurity)value;
			}
		}

		[DispId(2)]
		public bool AllowCookies
		{
			get
			{
				return this._BasicHttpBinding.AllowCookies;
			}
			set
			{
				this._BasicHttpBinding.AllowCookies = value;
			}
		}

		[DispId(3)]
		public bool BypassProxyOnLocal
		{
			get
			{
				return this._BasicHttpBinding.BypassProxyOnLocal;
			}
			set
			{
				this._BasicHttpBinding.BypassProxyOnLocal = value;
			}
		}

		[DispId(4)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get
			{
				return this._BasicHttpBinding.HostNameComparisonMode;
			}
			set
			{
				this._BasicHttpBinding.HostNameComparisonMode = value;
			}
		}

		/// <summary>
		/// This property checks no range itself; whatever limits apply are enforced by the library
		/// setter it forwards to, as with the other size properties.
		/// </summary>
		[DispId(5)]
		public int MaxBufferSize
		{
			get
			{
				return this._BasicHttpBinding.MaxBufferSize;
			}
			set
			{
				this._BasicHttpBinding.MaxBufferSize = value;
			}
		}

		[DispId(6)]
		public long MaxBufferPoolSize
		{
			get
			{
				return this._BasicHttpBinding.MaxBufferPoolSize;
			}
			set
			{
				this._BasicHttpBinding.MaxBufferPoolSize = value;
			}
		}

		[DispId(7)]
		public long MaxReceivedMessageSize
		{
			get
			{
				return this._BasicHttpBinding.MaxReceivedMessageSize;
			}
			set
			{
				this._BasicHttpBinding.MaxReceivedMessageSize = value;
			}
		}

		[DispId(8)]
		public Uri ProxyAddress
		{
			get
			{
				return this._BasicHttpBinding.ProxyAddress;
			}
			set
			{
				this._BasicHttpBinding.ProxyAddress = value;
			}
		}

		/// <summary>
		/// Converts the quotas both ways through the VallaRel XmlDictionaryReaderQuotas conversion
		/// operators.
		/// </summary>
		[DispId(9)]
		public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
		{
			get
			{
				return (VallaRel.Xml.XmlDictionaryReaderQuotas)this._BasicHttpBinding.ReaderQuotas;
			}
			set
			{
				this._BasicHttpBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value;
			}
		}

		/// <summary>
		/// Read-only here; only the getter of the wrapped binding is exposed.
		/// </summary>
		[DispId(10)]
		public string Scheme
		{
			get
			{
				return this._BasicHttpBinding.Scheme;
			}
		}

		/// <summary>
		/// Read-only; the library value is converted to the VallaRel EnvelopeVersion type.
		/// </summary>
		[DispId(11)]
		public EnvelopeVersion EnvelopeVersion
		{
			get
			{
				return (EnvelopeVersion)this._BasicHttpBinding.EnvelopeVersion;
			}
		}

		/// <summary>
		/// Converts in both directions between the VallaRel Encoding and System.Text.Encoding.
		/// </summary>
		[DispId(12)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get
			{
				return (VallaRel.Text.Encoding)this._BasicHttpBinding.TextEncoding;
			}
			set
			{
				this._BasicHttpBinding.TextEncoding = (System.Text.Encoding)value;
			}
		}

		[DispId(13)]
		public System.ServiceModel.TransferMode TransferMode
		{
			get
			{
				return this._BasicHttpBinding.TransferMode;
			}
			set
			{
				this._BasicHttpBinding.TransferMode = value;
			}
		}

		[DispId(14)]
		public bool UseDefaultWebProxy
		{
			get
			{
				return this._BasicHttpBinding.UseDefaultWebProxy;
			}
			set
			{
				this._BasicHttpBinding.UseDefaultWebProxy = value;
			}
		}

		[DispId(15)]
		public TimeSpan CloseTimeout
		{
			get
			{
				return this._BasicHttpBinding.CloseTimeout;
			}
			set
			{
				this._BasicHttpBinding.CloseTimeout = value;
			}
		}

		[DispId(16)]
		public string Name
		{
			get
			{
				return this._BasicHttpBinding.Name;
			}
			set
			{
				this._BasicHttpBinding.Name = value;
			}
		}

		[DispId(17)]
		public string Namespace
		{
			get
			{
				return this._BasicHttpBinding.Namespace;
			}
			set
			{
				this._BasicHttpBinding.Namespace = value;
			}
		}

		[DispId(18)]
		public TimeSpan OpenTimeout
		{
			get
			{
				return this._BasicHttpBinding.OpenTimeout;
			}
			set
			{
				this._BasicHttpBinding.OpenTimeout = value;
			}
		}

		[DispId(19)]
		public TimeSpan ReceiveTimeout
		{
			get
			{
				return this._BasicHttpBinding.ReceiveTimeout;
			}
			set
			{
				this._BasicHttpBinding.ReceiveTimeout = value;
			}
		}

		/// <summary>
		/// Read-only; the binding's message version is converted to the VallaRel type.
		/// </summary>
		[DispId(20)]
		public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
		{
			get
			{
				return (VallaRel.ServiceModel.Channels.MessageVersion)this._BasicHttpBinding.MessageVersion;
			}
		}

		[DispId(21)]
		public TimeSpan SendTimeout
		{
			get
			{
				return this._BasicHttpBinding.SendTimeout;
			}
			set
			{
				this._BasicHttpBinding.SendTimeout = value;
			}
		}

		/// <summary>
		/// TChannel becomes the generic argument of the library's BuildChannelFactory. The
		/// one-entry parameter type array selects the overload that takes a
		/// BindingParameterCollection, and the VallaRel collection is passed without a ClrUtils
		/// unwrapping step.
		/// </summary>
		[DispId(22)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		/// <summary>
		/// Gets a new element collection from the library and converts it to the VallaRel
		/// BindingElementCollection.
		/// </summary>
		[DispId(23)]
		public BindingElementCollection CreateBindingElements()
		{
			return (BindingElementCollection)this._BasicHttpBinding.CreateBindingElements();
		}

		/// <summary>
		/// Each ShouldSerialize method simply forwards, so its answer depends only on the wrapped
		/// binding's current settings.
		/// </summary>
		[DispId(24)]
		public bool ShouldSerializeSecurity()
		{
			return this._BasicHttpBinding.ShouldSerializeSecurity();
		}

		[DispId(25)]
		public bool ShouldSerializeEnableHttpCookieContainer()
		{
			return this._BasicHttpBinding.ShouldSerializeEnableHttpCookieContainer();
		}

		[DispId(26)]
		public bool ShouldSerializeReaderQuotas()
		{
			return this._BasicHttpBinding.ShouldSerializeReaderQuotas();
		}

		[DispId(27)]
		public bool ShouldSerializeTextEncoding()
		{
			return this._BasicHttpBinding.ShouldSerializeTextEncoding();
		}

		/// <summary>
		/// The ObjectArray is unwrapped with ClrUtils.UnwrapObject to match the object[] entry in
		/// the type array, which picks the overload that takes an object array.
		/// </summary>
		[DispId(28)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		/// <summary>
		/// In each listener overload, the type array lists parameter types in the same order as the
		/// values that follow it, so adding or removing a parameter means changing both.
		/// </summary>
		[DispId(29)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		[DispId(30)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));
		}

		[DispId(31)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));
		}

		/// <summary>
		/// Example: for TChannel IReplyChannel, a base Uri, the string "svc",
		/// ListenUriMode.Explicit and an array, the type array is Uri, string, ListenUriMode,
		/// object[]. The values passed are that Uri, "svc", Explicit and the unwrapped array.
		/// </summary>
		[DispId(32)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));
		}

		[DispId(33)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(34)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);
		}

		[DispId(35)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);
		}

		[DispId(36)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
		}

		/// <summary>
		/// Returns the library's yes/no answer on whether a factory for TChannel can be built from
		/// these parameters.
		/// </summary>
		[DispId(37)]
		public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		[DispId(38)]
		public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(39)]
		public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
		{
			return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		[DispId(40)]
		public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		/// <summary>
		/// Makes the same generic GetProperty call with T as the type argument and returns the
		/// result typed as plain object.
		/// </summary>
		[DispId(41)]
		public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		/// <summary>
		/// Same call as GetProperty, but the result is requested as a ClrObject. The trailing
		/// underscore gives it a distinct name because C# cannot overload on return type alone.
		/// </summary>
		[DispId(42)]
		public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return this._instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(43)]
		public bool ShouldSerializeName()
		{
			return this._BasicHttpBinding.ShouldSerializeName();
		}

		[DispId(44)]
		public bool ShouldSerializeNamespace()
		{
			return this._BasicHttpBinding.ShouldSerializeNamespace();
		}

		[DispId(45)]
		public override string ToString()
		{
			return this._BasicHttpBinding.ToString();
		}

		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject before the binding's own Equals
		/// runs. GetHashCode also forwards to the binding, which keeps the two consistent with each
		/// other.
		/// </summary>
		[DispId(46)]
		public override bool Equals(object obj)
		{
			return this._BasicHttpBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(47)]
		public bool Equals(ClrObject obj)
		{
			return this._BasicHttpBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(48)]
		public override int GetHashCode()
		{
			return this._BasicHttpBinding.GetHashCode();
		}

		/// <summary>
		/// Each As method gives the held binding to ClrUtils.Wrap, which presents it through a
		/// wrapper of the named base class or interface type.
		/// </summary>
		[DispId(49)]
		public HttpBindingBase AsHttpBindingBase()
		{
			return ClrUtils.Wrap<HttpBindingBase>(this._BasicHttpBinding);
		}

		[DispId(50)]
		public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
		{
			return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(this._BasicHttpBinding);
		}

		[DispId(51)]
		public IBindingRuntimePreferences AsIBindingRuntimePreferences()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(this._BasicHttpBinding);
		}

		/// <summary>
		/// Hides the non-virtual object.GetType and returns the held binding's type; a call made
		/// through an object-typed reference still reaches object.GetType and gets the wrapper's
		/// type.
		/// </summary>
		[DispId(52)]
		public Type GetType()
		{
			return this._BasicHttpBinding.GetType();
		}

		/// <summary>
		/// base.GetType() resolves to object.GetType, so this returns the wrapper class's own type,
		/// while GetType above returns the held binding's type.
		/// </summary>
		[DispId(53)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held binding reference itself.
		/// </summary>
		[DispId(54)]
		public object Unwrap()
		{
			return this._BasicHttpBinding;
		}

		/// <summary>
		/// Gets the pointer for the held binding from ClrUtils.AsPointer.
		/// </summary>
		[DispId(55)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._BasicHttpBinding);
		}

		/// <summary>
		/// Makes a new ClrObject on every call; _instance calls this once and caches the result.
		/// </summary>
		[DispId(56)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._BasicHttpBinding);
		}
	}
}
