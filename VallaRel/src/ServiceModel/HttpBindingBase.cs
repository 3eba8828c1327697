/*
 * Wraps a framework HttpBindingBase so non-.NET callers can configure an HTTP binding and build
 * channels from it. Plain settings such as timeouts, buffer and message size limits, proxy,
 * cookies and transfer mode forward straight to the held instance, and any validation is left to
 * the framework setters. BuildChannelFactory, BuildChannelListener, the CanBuild checks and
 * GetProperty are generic in the framework, and a runtime Type cannot be used as a compile-time
 * type argument. These methods therefore go through a lazily created ClrObject that invokes the
 * method by name, with explicit type-argument and parameter-type arrays.
 */
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text;
using VallaRel.Xml;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace VallaRel.ServiceModel {
    public class HttpBindingBase: IClrObject {
        /// <summary>
        /// The wrapped binding. Every property and forwarded method dereferences it, so the
        /// constructors must receive a non-null binding.
        /// </summary>
        private System.ServiceModel.HttpBindingBase _HttpBindingBase;
        /// <summary>
        /// Caches the ClrObject view used for the generic invocations. It stays null until
        /// _instance first fills it.
        /// </summary>
        private ClrObject _Instance;

        #region Constructors
        public HttpBindingBase(System.ServiceModel.HttpBindingBase httpBindingBase) {
            _HttpBindingBase = httpBindingBase;
        }
        /// <summary>
        /// Accepts the general Binding wrapper and extracts the framework HttpBindingBase through
        /// ClrUtils.UnWrap, then hands it to the main constructor.
        /// </summary>
        public HttpBindingBase(VallaRel.ServiceModel.Channels.Binding binding) : this(ClrUtils.UnWrap<System.ServiceModel.HttpBindingBase>(binding)) {}
        #endregion

        #region Operator Overloads
        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper on every conversion.
        /// </summary>
        public static implicit operator HttpBindingBase(System.ServiceModel.HttpBindingBase httpBindingBase) {
            if (httpBindingBase != null) {
                return new HttpBindingBase(httpBindingBase);
            } else {
                return null;
            }
        }
        public static implicit operator System.ServiceModel.HttpBindingBase(HttpBindingBase httpBindingBase) {
            if (httpBindingBase != null) {
                return httpBindingBase._HttpBindingBase;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped value is cast to the framework type, and the cast throws
        /// InvalidCastException if the value is some other type.
        /// </summary>
        public static implicit operator HttpBindingBase(ClrObject rObject) {
            if (rObject != null) {
                return new HttpBindingBase((System.ServiceModel.HttpBindingBase)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(HttpBindingBase httpBindingBase) {
            if (httpBindingBase != null) {
                return ClrUtils.AsClrObject(httpBindingBase._HttpBindingBase);
            } else {
                return null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Builds the ClrObject on first access and returns the same one afterwards. All generic
        /// invocations on this wrapper share it.
        /// </summary>
        internal ClrObject _instance {
            get {
                if (_Instance == null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// DispId numbers are what late-bound COM callers use to reach each member, so inserting or
        /// renumbering a member shifts what existing callers reach.
        /// </summary>
        [DispId(0)]
        public  bool AllowCookies {
            get { return _HttpBindingBase.AllowCookies; }
            set { _HttpBindingBase.AllowCookies = value; }
        }

        [DispId(1)]
        public  bool BypassProxyOnLocal {
            get { return _HttpBindingBase.BypassProxyOnLocal; }
            set { _HttpBindingBase.BypassProxyOnLocal = value; }
        }

        [DispId(2)]
        public  System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
            get { return _HttpBindingBase.HostNameComparisonMode; }
            set { _HttpBindingBase.HostNameComparisonMode = value; }
        }

        /// <summary>
        /// MaxBufferSize is an int, while the pool and received-message limits below are long. The
        /// wrapper adds no range check of its own and passes values unchanged to the framework
        /// setter.
        /// </summary>
        [DispId(3)]
        public  int MaxBufferSize {
            get { return _HttpBindingBase.MaxBufferSize; }
            set { _HttpBindingBase.MaxBufferSize = value; }
        }

        [DispId(4)]
        public long MaxBufferPoolSize {
            get { return _HttpBindingBase.MaxBufferPoolSize; }
            set { _HttpBindingBase.MaxBufferPoolSize = value; }
        }

        [DispId(5)]
        public long MaxReceivedMessageSize {
            get { return _HttpBindingBase.MaxReceivedMessageSize; }
            set { _HttpBindingBase.MaxReceivedMessageSize = value; }
        }

        [DispId(6)]
        public Uri ProxyAddress {
            get { return _HttpBindingBase.ProxyAddress; }
            set { _HttpBindingBase.ProxyAddress = value; }
        }

        [DispId(7)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas {
            // The getter casts the framework quotas to the wrapper type, and the setter relies on
            // the implicit conversion back to the framework type.
            get { return (VallaRel.Xml.XmlDictionaryReaderQuotas)_HttpBindingBase.ReaderQuotas; }
            set { _HttpBindingBase.ReaderQuotas = value; }
        }

        /// <summary>
        /// Read-only. The value comes from the framework binding, and the wrapper offers no setter.
        /// </summary>
        [DispId(8)]
        public string Scheme {
            get { return _HttpBindingBase.Scheme; }
        }

        /// <summary>
        /// The framework value converts through the implicit operator in EnvelopeVersion.cs. Each
        /// read therefore yields a new wrapper, or null when the framework returns null, so compare
        /// results with Equals rather than by reference.
        /// </summary>
        [DispId(9)]
        public EnvelopeVersion EnvelopeVersion {
            get { return _HttpBindingBase.EnvelopeVersion; }
        }

        [DispId(10)]
        public VallaRel.Text.Encoding TextEncoding {
            // Both directions depend on implicit conversions between the wrapper encoding type and
            // the framework encoding.
            get { return _HttpBindingBase.TextEncoding; }
            set { _HttpBindingBase.TextEncoding = value; }
        }

        [DispId(11)]
        public  System.ServiceModel.TransferMode TransferMode {
            get { return _HttpBindingBase.TransferMode; }
            set { _HttpBindingBase.TransferMode = value; }
        }

        [DispId(12)]
        public  bool UseDefaultWebProxy {
            get { return _HttpBindingBase.UseDefaultWebProxy; }
            set { _HttpBindingBase.UseDefaultWebProxy = value; }
        }

        [DispId(13)]
        public TimeSpan CloseTimeout {
            get { return _HttpBindingBase.CloseTimeout; }
            set { _HttpBindingBase.CloseTimeout = value; }
        }

        [DispId(14)]
        public string Name {
            get { return _HttpBindingBase.Name; }
            set { _HttpBindingBase.Name = value; }
        }

        [DispId(15)]
        public string Namespace {
            get { return _HttpBindingBase.Namespace; }
            set { _HttpBindingBase.Namespace = value; }
        }

        [DispId(16)]
        public TimeSpan OpenTimeout {
            get { return _HttpBindingBase.OpenTimeout; }
            set { _HttpBindingBase.OpenTimeout = value; }
        }

        [DispId(17)]
        public TimeSpan ReceiveTimeout {
            get { return _HttpBindingBase.ReceiveTimeout; }
            set { _HttpBindingBase.ReceiveTimeout = value; }
        }

        /// <summary>
        /// Read-only. The framework MessageVersion converts implicitly to the wrapper type on each
        /// read.
        /// </summary>
        [DispId(18)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion {
            get { return _HttpBindingBase.MessageVersion; }
        }

        [DispId(19)]
        public TimeSpan SendTimeout {
            get { return _HttpBindingBase.SendTimeout; }
            set { _HttpBindingBase.SendTimeout = value; }
        }

        #endregion

        #region Methods
        [DispId(20)]
        public bool ShouldSerializeReaderQuotas() {
            return _HttpBindingBase.ShouldSerializeReaderQuotas();
        }

        [DispId(21)]
        public bool ShouldSerializeTextEncoding() {
            return _HttpBindingBase.ShouldSerializeTextEncoding();
        }

        /// <summary>
        /// Invokes the generic BuildChannelFactory by name. The first array supplies TChannel as
        /// the type argument, and the second lists the parameter types that pick the overload, here
        /// object[] for the params overload; the argument values follow. For example, a TChannel of
        /// typeof(IRequestChannel) resolves BuildChannelFactory&lt;IRequestChannel&gt;(object[]).
        /// The ObjectArray passes through UnwrapObject before the call.
        /// </summary>
        [DispId(22)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
        }
        /// <summary>
        /// Same call, aimed at the BindingParameterCollection overload. The collection wrapper is
        /// passed as it is, without UnwrapObject.
        /// </summary>
        [DispId(23)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        /// <summary>
        /// In every listener overload, the parameter-type list and the values after it must match
        /// in count and order.
        /// </summary>
        [DispId(24)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
        }
        [DispId(25)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));
        }
        [DispId(26)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));
        }
        /// <summary>
        /// The Uri, the relative address string and the ListenUriMode value are passed straight
        /// through. Only the ObjectArray is unwrapped.
        /// </summary>
        [DispId(27)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));
        }
        [DispId(28)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }
        [DispId(29)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);
        }
        [DispId(30)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);
        }
        [DispId(31)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
        }
        /// <summary>
        /// The CanBuild checks mirror the Build overloads but request a bool result, so callers can
        /// test a channel type before building it.
        /// </summary>
        [DispId(32)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
        }
        [DispId(33)]
        public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }
        [DispId(34)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
        }
        [DispId(35)]
        public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }
        /// <summary>
        /// This method is not generic, so it forwards directly. The framework collection reaches
        /// callers through an implicit conversion to the wrapper collection.
        /// </summary>
        [DispId(36)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements() {
            return _HttpBindingBase.CreateBindingElements();
        }
        /// <summary>
        /// Requests a plain object result from InvokeGenericMethod. GetProperty_ below makes the
        /// same call but requests a ClrObject; the trailing underscore is needed because C#
        /// overloads cannot differ only by return type.
        /// </summary>
        [DispId(37)]
        public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }
        [DispId(38)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }
        [DispId(39)]
        public bool ShouldSerializeName() {
            return _HttpBindingBase.ShouldSerializeName();
        }
        [DispId(40)]
        public bool ShouldSerializeNamespace() {
            return _HttpBindingBase.ShouldSerializeNamespace();
        }
        [DispId(41)]
        public override string ToString() {
            return _HttpBindingBase.ToString();
        }
        [DispId(42)]
        public override bool Equals(object obj) {
            return _HttpBindingBase.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(43)]
        public bool Equals(ClrObject obj) {
            return _HttpBindingBase.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(44)]
        public override int GetHashCode() {
            return _HttpBindingBase.GetHashCode();
        }
        /// <summary>
        /// These As methods pass the same underlying binding to ClrUtils.Wrap, to present it as its
        /// base Binding type or as one of its interfaces.
        /// </summary>
        [DispId(45)]
        public VallaRel.ServiceModel.Channels.Binding AsBinding() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.Binding>(_HttpBindingBase);
        }
        [DispId(46)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() {
            return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_HttpBindingBase);
        }
        [DispId(47)]
        public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_HttpBindingBase);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type. GetWrappedType below
        /// returns the wrapper's own runtime type.
        /// </summary>
        [DispId(48)]
        public Type GetType() {
            return _HttpBindingBase.GetType();
        }
        [DispId(49)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        /// <summary>
        /// Returns the held framework object itself, the same reference that the implicit operator
        /// to the framework type returns.
        /// </summary>
        [DispId(50)]
        public object Unwrap() {
            return _HttpBindingBase;
        }
        [DispId(51)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_HttpBindingBase);
        }
        [DispId(52)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_HttpBindingBase);
        }
        #endregion
    }
}
