/*
 * Wraps a framework NetHttpBinding held in a private field and exposes its settings and operations
 * to callers that work through ClrObject handles and dispatch ids. Properties forward each read
 * and write straight to the wrapped binding, so the wrapper keeps no settings of its own. The
 * generic framework methods (BuildChannelFactory, BuildChannelListener, CanBuildChannelFactory,
 * CanBuildChannelListener, GetProperty) get their type argument as a runtime Type, and C# cannot
 * pass that as a compile-time type argument. They therefore go through a lazily created ClrObject
 * handle and InvokeGenericMethod. Implicit operators convert between wrapper, framework object and
 * ClrObject in both directions, mapping null to null.
 */
using System;
using System.ComponentModel;
using System.Text;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// 提供了一个安全且互操作的绑定，用于通过 HTTP 或 HTTPS 进行通信。部分属性公开了通过 HTTP 和 HTTPS 进行通信的传输设置。
    /// </summary>
    public class NetHttpBinding : IClrObject
    {
        #region private members
        //System.ServiceModel.NetHttpBinding
        private System.ServiceModel.NetHttpBinding _NetHttpBinding;
        /// <summary>
        /// Cached ClrObject handle for the wrapped binding, used only by the generic invocations;
        /// it stays null until _instance is first read.
        /// </summary>
        private ClrObject _Instance;
        #endregion
        #region constructors
        /// <summary>
        /// Keeps the given binding as is, with no null check; the implicit operators filter out
        /// null before they call this constructor.
        /// </summary>
        public NetHttpBinding(System.ServiceModel.NetHttpBinding netHttpBinding)
        {
            _NetHttpBinding = netHttpBinding;
        }
        /// <summary>
        /// Each of these constructors builds a fresh framework binding, passing the security mode
        /// and reliable-session flag straight through.
        /// </summary>
        public NetHttpBinding() { _NetHttpBinding = new System.ServiceModel.NetHttpBinding(); }
        public NetHttpBinding(System.ServiceModel.BasicHttpSecurityMode securityMode) { _NetHttpBinding = new System.ServiceModel.NetHttpBinding(securityMode); }
        public NetHttpBinding(System.ServiceModel.BasicHttpSecurityMode securityMode, bool reliableSessionEnabled) { _NetHttpBinding = new System.ServiceModel.NetHttpBinding(securityMode, reliableSessionEnabled); }
        
        /// <summary>
        /// The framework binding loads its settings from the binding configuration element with
        /// this name.
        /// </summary>
        public NetHttpBinding(string configurationName) { _NetHttpBinding = new System.ServiceModel.NetHttpBinding(configurationName); }
        /// <summary>
        /// ClrUtils.UnWrap turns the HttpBindingBase wrapper into its framework object typed as
        /// NetHttpBinding, and the result goes to the wrapping constructor above.
        /// </summary>
        public NetHttpBinding(HttpBindingBase httpbindingbase): this(ClrUtils.UnWrap<System.ServiceModel.NetHttpBinding>(httpbindingbase)) {}
        #endregion
        #region operators
        /// <summary>
        /// A null binding gives null; otherwise each conversion makes a new wrapper around the same
        /// instance, so two conversions of one binding give distinct wrappers that still compare
        /// equal through Equals below.
        /// </summary>
        public static implicit operator NetHttpBinding(System.ServiceModel.NetHttpBinding netHttpBinding)
        {
            return (netHttpBinding == null) ? null : new NetHttpBinding(netHttpBinding);
        }
        /// <summary>
        /// Hands back the held framework instance itself, so changes made through either side are
        /// seen by both.
        /// </summary>
        public static implicit operator System.ServiceModel.NetHttpBinding(NetHttpBinding netHttpBinding)
        {
            return (netHttpBinding == null) ? null : netHttpBinding._NetHttpBinding;
        }
        /// <summary>
        /// The unwrapped object is cast to NetHttpBinding, so a ClrObject over any other type makes
        /// this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator NetHttpBinding(ClrObject rObject)
        {
            return (rObject == null) ? null : new NetHttpBinding((System.ServiceModel.NetHttpBinding)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Builds a new handle on each call rather than reusing the cached _Instance.
        /// </summary>
        public static implicit operator ClrObject(NetHttpBinding netHttpBinding)
        {
            return (netHttpBinding == null) ? null : ClrUtils.AsClrObject(netHttpBinding._NetHttpBinding);
        }
        /// <summary>
        /// The first read builds the handle through AsClrObject and keeps it, and later reads
        /// return that same handle; _NetHttpBinding is only set in the constructors, so the cached
        /// handle always refers to the current binding.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null) _Instance = AsClrObject();
                return _Instance;
            }
        }
        #endregion
        #region Properties
        [global::System.Runtime.InteropServices.DispId(0)] public System.ServiceModel.NetHttpMessageEncoding MessageEncoding { get { return _NetHttpBinding.MessageEncoding; } set { _NetHttpBinding.MessageEncoding = value; } }
        /// <summary>
        /// Security and ReliableSession pass through the wrapper types of the same names, and the
        /// assignments rely on implicit conversions between those wrappers and the framework
        /// objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)] public BasicHttpSecurity Security { get { return _NetHttpBinding.Security; } set { _NetHttpBinding.Security = value; } }
        [global::System.Runtime.InteropServices.DispId(2)] public OptionalReliableSession ReliableSession { get { return _NetHttpBinding.ReliableSession; } set { _NetHttpBinding.ReliableSession = value; } }
        /// <summary>
        /// Read-only here; there is no setter, so websocket settings can only be changed through
        /// the returned object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)] public WebSocketTransportSettings WebSocketSettings { get { return _NetHttpBinding.WebSocketSettings; }  }
        [global::System.Runtime.InteropServices.DispId(4)] public bool AllowCookies { get { return _NetHttpBinding.AllowCookies; } set { _NetHttpBinding.AllowCookies = value; } }
        [global::System.Runtime.InteropServices.DispId(5)] public bool BypassProxyOnLocal { get { return _NetHttpBinding.BypassProxyOnLocal; } set { _NetHttpBinding.BypassProxyOnLocal = value; } }
        [global::System.Runtime.InteropServices.DispId(6)] public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode { get { return _NetHttpBinding.HostNameComparisonMode; } set { _NetHttpBinding.HostNameComparisonMode = value; } }
        [global::System.Runtime.InteropServices.DispId(7)] public int MaxBufferSize { get { return _NetHttpBinding.MaxBufferSize; } set { _NetHttpBinding.MaxBufferSize = value; } }
        [global::System.Runtime.InteropServices.DispId(8)] public long MaxBufferPoolSize { get { return _NetHttpBinding.MaxBufferPoolSize; } set { _NetHttpBinding.MaxBufferPoolSize = value; } }
        [global::System.Runtime.InteropServices.DispId(9)] public long MaxReceivedMessageSize { get { return _NetHttpBinding.MaxReceivedMessageSize; } set { _NetHttpBinding.MaxReceivedMessageSize = value; } }
        [global::System.Runtime.InteropServices.DispId(10)] public Uri ProxyAddress { get { return _NetHttpBinding.ProxyAddress; } set { _NetHttpBinding.ProxyAddress = value; } }
        /// <summary>
        /// Reads and writes convert between the framework XmlDictionaryReaderQuotas and the
        /// VallaRel wrapper type named here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)] public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas { get { return _NetHttpBinding.ReaderQuotas; } set { _NetHttpBinding.ReaderQuotas = value; } }
        /// <summary>
        /// Scheme and EnvelopeVersion are read-only and are worked out by the framework binding
        /// from its current settings.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)] public string Scheme { get { return _NetHttpBinding.Scheme; } }
        [global::System.Runtime.InteropServices.DispId(13)] public EnvelopeVersion EnvelopeVersion { get { return _NetHttpBinding.EnvelopeVersion; } }
        /// <summary>
        /// Goes through the VallaRel.Text.Encoding wrapper in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)] public VallaRel.Text.Encoding TextEncoding { get { return _NetHttpBinding.TextEncoding; } set { _NetHttpBinding.TextEncoding = value; } }
        [global::System.Runtime.InteropServices.DispId(15)] public System.ServiceModel.TransferMode TransferMode { get { return _NetHttpBinding.TransferMode; } set { _NetHttpBinding.TransferMode = value; } }
        [global::System.Runtime.InteropServices.DispId(16)] public bool UseDefaultWebProxy { get { return _NetHttpBinding.UseDefaultWebProxy; } set { _NetHttpBinding.UseDefaultWebProxy = value; } }
        [global::System.Runtime.InteropServices.DispId(17)] public TimeSpan CloseTimeout { get { return _NetHttpBinding.CloseTimeout; } set { _NetHttpBinding.CloseTimeout = value; } }
        [global::System.Runtime.InteropServices.DispId(18)] public string Name { get { return _NetHttpBinding.Name; } set { _NetHttpBinding.Name = value; } }
        [global::System.Runtime.InteropServices.DispId(19)] public string Namespace { get { return _NetHttpBinding.Namespace; } set { _NetHttpBinding.Namespace = value; } }
        [global::System.Runtime.InteropServices.DispId(20)] public TimeSpan OpenTimeout { get { return _NetHttpBinding.OpenTimeout; } set { _NetHttpBinding.OpenTimeout = value; } }
        [global::System.Runtime.InteropServices.DispId(21)] public TimeSpan ReceiveTimeout { get { return _NetHttpBinding.ReceiveTimeout; } set { _NetHttpBinding.ReceiveTimeout = value; } }
        /// <summary>
        /// Read-only and converted to the VallaRel channel wrapper for MessageVersion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)] public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion { get { return _NetHttpBinding.MessageVersion; }  }
        [global::System.Runtime.InteropServices.DispId(23)] public TimeSpan SendTimeout { get { return _NetHttpBinding.SendTimeout; } set { _NetHttpBinding.SendTimeout = value; } }
        #endregion
        #region Methods
        /// <summary>
        /// InvokeGenericMethod gets the method name, the type-argument array and a parameter-type
        /// array that selects the overload. For example, TChannel = typeof(IRequestChannel) calls
        /// BuildChannelFactory&lt;IRequestChannel&gt;(BindingParameterCollection) on the wrapped
        /// binding.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)] public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<GenericIChannelFactory >("BuildChannelFactory", CreateTypeArray(TChannel),CreateTypeArray( typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters); }
        [global::System.Runtime.InteropServices.DispId(25)] public BindingElementCollection CreateBindingElements() { return _NetHttpBinding.CreateBindingElements(); }
        [global::System.Runtime.InteropServices.DispId(26)] public bool ShouldSerializeReliableSession() { return _NetHttpBinding.ShouldSerializeReliableSession(); }
        [global::System.Runtime.InteropServices.DispId(27)] public bool ShouldSerializeSecurity() { return _NetHttpBinding.ShouldSerializeSecurity(); }
        [global::System.Runtime.InteropServices.DispId(28)] public bool ShouldSerializeReaderQuotas() { return _NetHttpBinding.ShouldSerializeReaderQuotas(); }
        [global::System.Runtime.InteropServices.DispId(29)] public bool ShouldSerializeTextEncoding() { return _NetHttpBinding.ShouldSerializeTextEncoding(); }
        /// <summary>
        /// The ObjectArray is unwrapped first so the argument matches the object[] parameter type
        /// named in the second array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)] public GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", CreateTypeArray(TChannel), CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters)); }
        /// <summary>
        /// Every listener overload lists its parameter types in the same order as the arguments
        /// that follow. Adding or reordering an argument without changing the type array selects a
        /// different overload or none.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(31)] public GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters)); }
        [global::System.Runtime.InteropServices.DispId(32)] public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel),CreateTypeArray( typeof(System.Uri), typeof(object[])), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters)); }
        [global::System.Runtime.InteropServices.DispId(33)] public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters)); }
        /// <summary>
        /// The ListenUriMode argument is passed unchanged and matched by its own entry in the
        /// parameter-type array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)] public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters)); }
        /// <summary>
        /// Same overloads as above, but taking a BindingParameterCollection in place of the object
        /// array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)] public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters); }
        [global::System.Runtime.InteropServices.DispId(36)] public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel),CreateTypeArray( typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters); }
        [global::System.Runtime.InteropServices.DispId(37)] public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters); }
        [global::System.Runtime.InteropServices.DispId(38)] public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters); }
        /// <summary>
        /// The CanBuild methods use the same invocation path but ask InvokeGenericMethod for a bool
        /// result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(39)] public bool CanBuildChannelFactory(Type TChannel, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", CreateTypeArray(TChannel), CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters)); }
        [global::System.Runtime.InteropServices.DispId(40)] public bool CanBuildChannelFactory(Type TChannel, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters); }
        [global::System.Runtime.InteropServices.DispId(41)] public bool CanBuildChannelListener(Type TChannel, VallaRel.ObjectArray parameters) { return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters)); }
        [global::System.Runtime.InteropServices.DispId(42)] public bool CanBuildChannelListener(Type TChannel, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", CreateTypeArray(TChannel), CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters); }
        /// <summary>
        /// Returns the property as a plain object, with null when the binding does not supply it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(43)] public object GetProperty(Type T, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<object>("GetProperty", CreateTypeArray(T), CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters); }
        /// <summary>
        /// Same call as GetProperty; only the result type asked of InvokeGenericMethod differs,
        /// giving a ClrObject handle instead of a plain object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(44)] public ClrObject GetProperty_(Type T, BindingParameterCollection parameters) { return _instance.InvokeGenericMethod<ClrObject>("GetProperty", CreateTypeArray(T), CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters); }
        [global::System.Runtime.InteropServices.DispId(45)] public bool ShouldSerializeName() { return _NetHttpBinding.ShouldSerializeName(); }
        [global::System.Runtime.InteropServices.DispId(46)] public bool ShouldSerializeNamespace() { return _NetHttpBinding.ShouldSerializeNamespace(); }
        [global::System.Runtime.InteropServices.DispId(47)] public override string ToString() { return _NetHttpBinding.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper, a ClrObject or the framework binding
        /// itself is compared by the framework Equals of the underlying objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(48)] public override bool Equals(object obj) { return _NetHttpBinding.Equals(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(49)] public bool Equals(ClrObject obj) { return _NetHttpBinding.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Uses the underlying binding's hash so that it stays consistent with Equals above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(50)] public override int GetHashCode() { return _NetHttpBinding.GetHashCode(); }
        /// <summary>
        /// These As methods wrap the same binding instance as one of its base or interface types;
        /// no new binding is created.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(51)] public HttpBindingBase AsHttpBindingBase() { return ClrUtils.Wrap<HttpBindingBase>(_NetHttpBinding); }
        [global::System.Runtime.InteropServices.DispId(52)] public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() { return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_NetHttpBinding); }
        [global::System.Runtime.InteropServices.DispId(53)] public IBindingRuntimePreferences AsIBindingRuntimePreferences() { return ClrUtils.Wrap<IBindingRuntimePreferences>(_NetHttpBinding); }
        /// <summary>
        /// Hides object.GetType and reports the framework binding's type rather than the wrapper's
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(54)] public new Type GetType() { return _NetHttpBinding.GetType(); }
        /// <summary>
        /// base.GetType here gives the wrapper class's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(55)] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the held framework instance itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(56)] public object Unwrap() { return _NetHttpBinding; }
        [global::System.Runtime.InteropServices.DispId(57)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_NetHttpBinding); }
        /// <summary>
        /// Makes a new handle on each call; the _instance property caches the first one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(58)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NetHttpBinding); }
        #endregion
    }
}
