/*
 * Exposes a WCF WebHttpBinding through a wrapper whose members carry fixed dispatch numbers. The
 * wrapper holds one binding, which it either creates in a constructor or adopts from an existing
 * object, and forwards each property and method to it. Plain settings pass straight through, and
 * values of wrapped types are converted on the way in and out. The generic channel-factory,
 * channel-listener and property methods take a runtime Type, so they cannot be called as ordinary
 * generics. They go through a cached ClrObject view of the binding and a by-name generic
 * invocation. Implicit operators move between the wrapper, the raw binding and ClrObject, mapping
 * null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using VallaRel.Common;
using clr = System.ServiceModel;

namespace VallaRel.ServiceModel
{
    public class WebHttpBinding : IClrObject
    {
        /// <summary>
        /// The wrapped binding that all forwarding members read and write, so changes made through
        /// this wrapper land on that object.
        /// </summary>
        clr.WebHttpBinding _WebHttpBinding;
        /// <summary>
        /// Backing field for _instance; it stays null until the first generic call needs a
        /// ClrObject view.
        /// </summary>
        ClrObject _Instance;

        /// <summary>
        /// Adopts the given binding by reference, so the wrapper and the caller work on one object.
        /// </summary>
        public WebHttpBinding(clr.WebHttpBinding webHttpBinding)
        {
            _WebHttpBinding = webHttpBinding;
        }

        public WebHttpBinding()
        {
            _WebHttpBinding = new clr.WebHttpBinding();
        }

        /// <summary>
        /// Passes the name to the WCF constructor, which looks up a binding configuration with that
        /// name.
        /// </summary>
        public WebHttpBinding(String configurationName)
        {
            _WebHttpBinding = new clr.WebHttpBinding(configurationName);
        }

        public WebHttpBinding(clr.WebHttpSecurityMode securityMode)
        {
            _WebHttpBinding = new clr.WebHttpBinding(securityMode);
        }

        /// <summary>
        /// Takes the raw WebHttpBinding out of a general Binding wrapper through UnWrap, then
        /// adopts it through the first constructor.
        /// </summary>
        public WebHttpBinding(Channels.Binding binding) : this(binding.UnWrap<clr.WebHttpBinding>()) { }

        public static implicit operator WebHttpBinding(clr.WebHttpBinding webHttpBinding)
        {
            return webHttpBinding == null ? null : new WebHttpBinding(webHttpBinding);
        }

        public static implicit operator clr.WebHttpBinding(WebHttpBinding webHttpBinding)
        {
            return webHttpBinding == null ? null : webHttpBinding._WebHttpBinding;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a ClrObject holding any other type raises
        /// InvalidCastException; a null ClrObject gives null.
        /// </summary>
        public static implicit operator WebHttpBinding(ClrObject rObject)
        {
            return rObject == null ? null : new WebHttpBinding((clr.WebHttpBinding)rObject.UnwrapObject());
        }
                
        public static implicit operator ClrObject(WebHttpBinding webHttpBinding)
        {
            return webHttpBinding == null ? null : webHttpBinding._WebHttpBinding.AsClrObject();
        }

        /// <summary>
        /// Computes AsClrObject once and caches it, so every later generic invocation reuses the
        /// same ClrObject. The assignment inside the conditional both stores the value and returns
        /// it.
        /// </summary>
        internal ClrObject _instance => _Instance == null ? _Instance = AsClrObject() : _Instance;

        /// <summary>
        /// DispId fixes each member's dispatch identity for late-bound COM callers, so inserting or
        /// renumbering a member changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool AllowCookies
        {
            get => _WebHttpBinding.AllowCookies;
            set => _WebHttpBinding.AllowCookies = value;
        }

        [DispId(1)]
        public bool BypassProxyOnLocal
        {
            get => _WebHttpBinding.BypassProxyOnLocal;
            set => _WebHttpBinding.BypassProxyOnLocal = value;
        }

        /// <summary>
        /// Read-only here because the WCF binding exposes only a getter; the value is cast to the
        /// EnvelopeVersion type used by this code.
        /// </summary>
        [DispId(2)]
        public EnvelopeVersion EnvelopeVersion => (EnvelopeVersion)_WebHttpBinding.EnvelopeVersion;

        [DispId(3)]
        public clr.HostNameComparisonMode HostNameComparisonMode
        {
            get => _WebHttpBinding.HostNameComparisonMode;
            set => _WebHttpBinding.HostNameComparisonMode = value;
        }

        [DispId(4)]
        public long MaxBufferPoolSize
        {
            get => _WebHttpBinding.MaxBufferPoolSize;
            set => _WebHttpBinding.MaxBufferPoolSize = value;
        }

        [DispId(5)]
        public int MaxBufferSize
        {
            get => _WebHttpBinding.MaxBufferSize;
            set => _WebHttpBinding.MaxBufferSize = value;
        }

        [DispId(6)]
        public long MaxReceivedMessageSize
        {
            get => _WebHttpBinding.MaxReceivedMessageSize;
            set => _WebHttpBinding.MaxReceivedMessageSize = value;     
        }

        /// <summary>
        /// Getters cast the raw value to the property's type and setters rely on an implicit
        /// conversion back, so these properties depend on conversion operators defined on those
        /// types. The same pattern holds for the quotas, security, encoding, mapper and timeout
        /// properties below.
        /// </summary>
        [DispId(7)]
        public Uri ProxyAddress
        {
            get => (Uri)_WebHttpBinding.ProxyAddress;
            set => _WebHttpBinding.ProxyAddress = value;
        }

        [DispId(8)]
        public Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get => (Xml.XmlDictionaryReaderQuotas)_WebHttpBinding.ReaderQuotas;
            set => _WebHttpBinding.ReaderQuotas = value;
        }

        [DispId(9)]
        public string Scheme => _WebHttpBinding.Scheme;

        /// <summary>
        /// Each read wraps the binding's current security object in a new WebHttpSecurity that
        /// holds it by reference, so setting Mode on the returned wrapper changes this binding.
        /// </summary>
        [DispId(10)]
        public WebHttpSecurity Security
        {
            get => (WebHttpSecurity)_WebHttpBinding.Security;
            set => _WebHttpBinding.Security = value;
        }

        [DispId(11)]
        public clr.TransferMode TransferMode
        {
            get => _WebHttpBinding.TransferMode;
            set => _WebHttpBinding.TransferMode = value;
        }

        [DispId(12)]
        public bool UseDefaultWebProxy
        {
            get => _WebHttpBinding.UseDefaultWebProxy;
            set => _WebHttpBinding.UseDefaultWebProxy = value;
        }

        [DispId(13)]
        public Text.Encoding WriteEncoding
        {
            get => (Text.Encoding)_WebHttpBinding.WriteEncoding;
            set => _WebHttpBinding.WriteEncoding = value;
        }

        /// <summary>
        /// The getter uses the mapper wrapper's conversion, so a binding with no mapper reads as
        /// null rather than as an empty wrapper, and assigning null clears the mapper.
        /// </summary>
        [DispId(14)]
        public Channels.WebContentTypeMapper ContentTypeMapper
        {
            get => (Channels.WebContentTypeMapper)_WebHttpBinding.ContentTypeMapper;
            set => _WebHttpBinding.ContentTypeMapper = value;
        }

        [DispId(15)]
        public bool CrossDomainScriptAccessEnabled
        {
            get => _WebHttpBinding.CrossDomainScriptAccessEnabled;
            set => _WebHttpBinding.CrossDomainScriptAccessEnabled = value;
        }

        [DispId(16)]
        public TimeSpan CloseTimeout
        {
            get => (TimeSpan)_WebHttpBinding.CloseTimeout;
            set => _WebHttpBinding.CloseTimeout = value;
        }

        [DispId(17)]
        public string Name
        {
            get => _WebHttpBinding.Name;
            set => _WebHttpBinding.Name = value;
        }

        [DispId(18)]
        public string Namespace
        {
            get => _WebHttpBinding.Namespace;
            set => _WebHttpBinding.Namespace = value;
        }

        [DispId(19)]
        public TimeSpan OpenTimeout
        {
            get => (TimeSpan)_WebHttpBinding.OpenTimeout;
            set => _WebHttpBinding.OpenTimeout = value;
        }

        [DispId(20)]
        public TimeSpan ReceiveTimeout
        {
            get => (TimeSpan)_WebHttpBinding.ReceiveTimeout;
            set => _WebHttpBinding.ReceiveTimeout = value;
        }

        /// <summary>
        /// MessageVersion and SendTimeout are reached through the base Binding type, and the result
        /// is cast to the wrapper's own types.
        /// </summary>
        [DispId(21)]
        public Channels.MessageVersion MessageVersion => (Channels.MessageVersion)((clr.Channels.Binding)_WebHttpBinding).MessageVersion;

        [DispId(22)]
        public TimeSpan SendTimeout
        {
            get => (TimeSpan)((clr.Channels.Binding)_WebHttpBinding).SendTimeout;
            set => ((clr.Channels.Binding)_WebHttpBinding).SendTimeout = value;
        }


        /// <summary>
        /// Calls the generic BuildChannelFactory by name on the cached ClrObject. The first type
        /// array supplies TChannel as the generic argument, the second lists the parameter types,
        /// and the object array carries the arguments in that same order. Because TChannel is a
        /// runtime Type, a wrong channel type cannot be caught at compile time and fails only when
        /// the call runs.
        /// </summary>
        [DispId(23)]
        public Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(clr.Channels.BindingParameterCollection) }), new object[] { parameters });


        /// <summary>
        /// Converts the element collection that the binding creates into the wrapper collection
        /// type by cast.
        /// </summary>
        [DispId(24)]
        public Channels.BindingElementCollection CreateBindingElements()
            => (Channels.BindingElementCollection)((clr.Channels.Binding)_WebHttpBinding).CreateBindingElements();

        /// <summary>
        /// These follow the .NET ShouldSerialize pattern and forward to the binding's own checks of
        /// whether a value should be written out.
        /// </summary>
        [DispId(25)]
        public bool ShouldSerializeReaderQuotas()
            => _WebHttpBinding.ShouldSerializeReaderQuotas();

        [DispId(26)]
        public bool ShouldSerializeWriteEncoding()
            => _WebHttpBinding.ShouldSerializeWriteEncoding();

        [DispId(27)]
        public bool ShouldSerializeSecurity()
            => _WebHttpBinding.ShouldSerializeSecurity();

        /// <summary>
        /// Object-array overloads unwrap the ObjectArray into a plain object[] and declare the
        /// parameter type as object[], which matches the WCF overloads that take params object[].
        /// </summary>
        [DispId(28)]
        public Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });

        [DispId(29)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });

        /// <summary>
        /// Across the listener overloads, the parameter-type array and the argument array grow
        /// together and stay aligned position by position: Uri, then string, then ListenUriMode,
        /// then the parameters.
        /// </summary>
        [DispId(30)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(object[]) }), new object[] { listenUriBaseAddress, parameters.UnwrapObject() });

        [DispId(31)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters.UnwrapObject() });

        /// <summary>
        /// ListenUriMode is passed as its enum value, with its own type entry placed between the
        /// relative address and the parameters.
        /// </summary>
        [DispId(32)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters.UnwrapObject() });

        [DispId(33)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(clr.Channels.BindingParameterCollection) }), new object[] { parameters });

        [DispId(34)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(clr.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, parameters });

        [DispId(35)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(clr.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters });

        [DispId(36)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(clr.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters });

        /// <summary>
        /// The CanBuild methods use the same by-name path but ask for bool, so they report whether
        /// the binding supports the channel shape without building anything.
        /// </summary>
        [DispId(37)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
            => _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });

        [DispId(38)]
        public bool CanBuildChannelFactory(Type TChannel, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(clr.Channels.BindingParameterCollection) }), new object[] { parameters });

        [DispId(39)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
            => _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });

        [DispId(40)]
        public bool CanBuildChannelListener(Type TChannel, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(clr.Channels.BindingParameterCollection) }), new object[] { parameters });

        /// <summary>
        /// GetProperty and GetProperty_ make the same call and differ only in the result type they
        /// request from the invocation: object here and ClrObject in the next one.
        /// </summary>
        [DispId(41)]
        public object GetProperty(Type T, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(clr.Channels.BindingParameterCollection) }), new object[] { parameters });

        [DispId(42)]
        public ClrObject GetProperty_(Type T, Channels.BindingParameterCollection parameters)
            => _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(clr.Channels.BindingParameterCollection) }), new object[] { parameters });

        [DispId(43)]
        public bool ShouldSerializeName()
            => _WebHttpBinding.ShouldSerializeName();

        [DispId(44)]
        public bool ShouldSerializeNamespace()
            => _WebHttpBinding.ShouldSerializeNamespace();

        [DispId(45)]
        public override string ToString()
            => _WebHttpBinding.ToString();

        /// <summary>
        /// Equality compares the wrapped binding against the unwrapped argument, so a wrapper can
        /// match another wrapper or a raw object around the same binding when the binding's own
        /// Equals accepts it.
        /// </summary>
        [DispId(46)]
        public override bool Equals(object obj)
            => _WebHttpBinding.Equals(obj.UnwrapObject());
        
        [DispId(47)]
        public bool Equals(ClrObject obj)
            => _WebHttpBinding.Equals(obj.UnwrapObject());

        [DispId(48)]
        public override int GetHashCode()
            => _WebHttpBinding.GetHashCode();

        /// <summary>
        /// These As methods pass the raw binding to Wrap with the named type as the target.
        /// </summary>
        [DispId(49)]
        public Channels.Binding AsBinding()
            => _WebHttpBinding.Wrap<Channels.Binding>();

        [DispId(50)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
            => _WebHttpBinding.Wrap<IDefaultCommunicationTimeouts>();

        [DispId(51)]        
        public Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
            => _WebHttpBinding.Wrap<Channels.IBindingRuntimePreferences>();

        /// <summary>
        /// GetType reports the wrapped binding's type, while GetWrappedType returns this wrapper
        /// class's own runtime type through base.GetType.
        /// </summary>
        [DispId(52)]
        public Type GetType()
            => _WebHttpBinding.GetType();

        [DispId(53)]
        public Type GetWrappedType()
            => base.GetType();

        /// <summary>
        /// Returns the raw binding itself, the same object the conversion to the clr type yields.
        /// </summary>
        [DispId(54)]
        public object Unwrap()
            => _WebHttpBinding;

        [DispId(55)]
        public IntPtr AsPointer()
            => _WebHttpBinding.AsPointer();

        [DispId(56)]
        public ClrObject AsClrObject()
            => _WebHttpBinding.AsClrObject();
    }
}
