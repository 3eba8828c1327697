/*
 * Wraps a System.ServiceModel.BasicHttpsBinding so it can be driven through the VallaRel interop
 * layer, and gives each public member a DispId so COM dispatch callers can reach it by number.
 * Properties and non-generic methods forward straight to the held binding, and casts turn VallaRel
 * wrapper types into framework types on the way in and out. Generic framework methods whose type
 * argument is known only at run time go through a lazily created ClrObject and its
 * InvokeGenericMethod. Each such call names the method and passes its type arguments, parameter
 * types and arguments. Implicit conversions move between this wrapper, the framework binding and
 * ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class BasicHttpsBinding : IClrObject
    {

        /// <summary>
        /// Every member reads or changes this one framework binding, and it is assigned only in the
        /// constructors. If it is null, every forwarding member throws NullReferenceException.
        /// </summary>
        private System.ServiceModel.BasicHttpsBinding _BasicHttpsBinding;

        /// <summary>
        /// Holds the ClrObject for the held binding. The _instance property fills it on first use
        /// and it is never reset, which is sound because the binding field never changes after
        /// construction.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the caller's binding by reference, so changes made through this wrapper appear on
        /// that same framework object and the other way round.
        /// </summary>
        public BasicHttpsBinding(System.ServiceModel.BasicHttpsBinding basicHttpsBinding)
        {
            _BasicHttpsBinding = basicHttpsBinding;
        }

        public BasicHttpsBinding()
        {
            _BasicHttpsBinding = new System.ServiceModel.BasicHttpsBinding();
        }

        /// <summary>
        /// Passes the name to the framework constructor, which takes the binding's settings from
        /// the matching binding configuration entry.
        /// </summary>
        public BasicHttpsBinding(string configurationName)
        {
            _BasicHttpsBinding = new System.ServiceModel.BasicHttpsBinding(configurationName);
        }
        /// <summary>
        /// Passes the mode to the framework constructor, which uses it as the binding's security
        /// mode.
        /// </summary>
        public BasicHttpsBinding(System.ServiceModel.BasicHttpsSecurityMode securityMode)
        {
            _BasicHttpsBinding = new System.ServiceModel.BasicHttpsBinding(securityMode);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls a BasicHttpsBinding out of the base-type wrapper, and then the
        /// wrapping constructor stores it. The new wrapper forwards to whatever object UnWrap
        /// returns.
        /// </summary>
        public BasicHttpsBinding(HttpBindingBase httpbindingbase) : this(ClrUtils.UnWrap<System.ServiceModel.BasicHttpsBinding>(httpbindingbase))
        {
        }

        /// <summary>
        /// Null stays null rather than becoming a wrapper around nothing. Otherwise each conversion
        /// allocates a new wrapper, so converting one binding twice gives two distinct wrappers
        /// over the same framework object.
        /// </summary>
        public static implicit operator BasicHttpsBinding(System.ServiceModel.BasicHttpsBinding basicHttpsBinding)
        {
            if (basicHttpsBinding != null)
            {
                return new BasicHttpsBinding(basicHttpsBinding);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held framework object itself, the same reference the wrapper forwards to.
        /// </summary>
        public static implicit operator System.ServiceModel.BasicHttpsBinding(BasicHttpsBinding basicHttpsBinding)
        {
            if (basicHttpsBinding != null)
            {
                return basicHttpsBinding._BasicHttpsBinding;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework binding. If the ClrObject
        /// holds some other reference type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator BasicHttpsBinding(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new BasicHttpsBinding((System.ServiceModel.BasicHttpsBinding)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on every conversion instead of reusing the cached _instance.
        /// </summary>
        public static implicit operator ClrObject(BasicHttpsBinding basicHttpsBinding)
        {
            if (basicHttpsBinding != null)
            {
                return ClrUtils.AsClrObject(basicHttpsBinding._BasicHttpsBinding);
            }
            return null;
        }
        
        /// <summary>
        /// Within this class, only the generic-method calls below read this accessor. The first
        /// read stores AsClrObject's result in _Instance, and later reads return it. There is no
        /// lock, so two threads that both read it first may each create one.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        
        
        /// <summary>
        /// DispIds run from 0 to 55 in declaration order, and dispatch callers reach members by
        /// these numbers. Renumbering or reusing one changes which member a given ID reaches.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get { return _BasicHttpsBinding.MessageEncoding; }
            set { _BasicHttpsBinding.MessageEncoding = value; }
        }
        
        [DispId(1)]
        public BasicHttpsSecurity Security
        {
            // Each read goes through BasicHttpsSecurity's implicit operator, so two reads give two
            // distinct wrapper objects around what the binding returns. The setter converts back
            // with the opposite operator, so a null wrapper is passed to the binding as null.
            get { return (BasicHttpsSecurity)_BasicHttpsBinding.Security; }
            set { _BasicHttpsBinding.Security = (System.ServiceModel.BasicHttpsSecurity)value; }
        }
        
        [DispId(2)]
        public bool AllowCookies
        {
            get { return _BasicHttpsBinding.AllowCookies; }
            set { _BasicHttpsBinding.AllowCookies = value; }
        }
        
        [DispId(3)]
        public bool BypassProxyOnLocal
        {
            get { return _BasicHttpsBinding.BypassProxyOnLocal; }
            set { _BasicHttpsBinding.BypassProxyOnLocal = value; }
        }
        
        [DispId(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return _BasicHttpsBinding.HostNameComparisonMode; }
            set { _BasicHttpsBinding.HostNameComparisonMode = value; }
        }
        
        [DispId(5)]
        public int MaxBufferSize
        {
            get { return _BasicHttpsBinding.MaxBufferSize; }
            set { _BasicHttpsBinding.MaxBufferSize = value; }
        }
        
        [DispId(6)]
        public long MaxBufferPoolSize
        {
            get { return _BasicHttpsBinding.MaxBufferPoolSize; }
            set { _BasicHttpsBinding.MaxBufferPoolSize = value; }
        }
        
        [DispId(7)]
        public long MaxReceivedMessageSize
        {
            get { return _BasicHttpsBinding.MaxReceivedMessageSize; }
            set { _BasicHttpsBinding.MaxReceivedMessageSize = value; }
        }
        
        [DispId(8)]
        public Uri ProxyAddress
        {
            get { return _BasicHttpsBinding.ProxyAddress; }
            set { _BasicHttpsBinding.ProxyAddress = (System.Uri)value; }
        }
        
        [DispId(9)]
        public Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            // Like Security, both directions go through casts between the exposed
            // Xml.XmlDictionaryReaderQuotas and System.Xml.XmlDictionaryReaderQuotas, which the
            // framework binding stores.
            get { return (Xml.XmlDictionaryReaderQuotas)_BasicHttpsBinding.ReaderQuotas; }
            set { _BasicHttpsBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value; }
        }
        
        /// <summary>
        /// Scheme, EnvelopeVersion and MessageVersion only have getters here, so dispatch callers
        /// can read them but not set them.
        /// </summary>
        [DispId(10)]
        public string Scheme
        {
            get { return _BasicHttpsBinding.Scheme; }
        }
        
        [DispId(11)]
        public EnvelopeVersion EnvelopeVersion
        {
            get { return _BasicHttpsBinding.EnvelopeVersion; }
        }
        
        [DispId(12)]
        public Text.Encoding TextEncoding
        {
            get { return _BasicHttpsBinding.TextEncoding; }
            set { _BasicHttpsBinding.TextEncoding = (System.Text.Encoding)value; }
        }
        
        [DispId(13)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get { return _BasicHttpsBinding.TransferMode; }
            set { _BasicHttpsBinding.TransferMode = value; }
        }
        
        [DispId(14)]
        public bool UseDefaultWebProxy
        {
            get { return _BasicHttpsBinding.UseDefaultWebProxy; }
            set { _BasicHttpsBinding.UseDefaultWebProxy = value; }
        }
        
        [DispId(15)]
        public TimeSpan CloseTimeout
        {
            get { return _BasicHttpsBinding.CloseTimeout; }
            set { _BasicHttpsBinding.CloseTimeout = (System.TimeSpan)value; }
        }
        
        [DispId(16)]
        public string Name
        {
            get { return _BasicHttpsBinding.Name; }
            set { _BasicHttpsBinding.Name = value; }
        }
        
        [DispId(17)]
        public string Namespace
        {
            get { return _BasicHttpsBinding.Namespace; }
            set { _BasicHttpsBinding.Namespace = value; }
        }
        
        [DispId(18)]
        public TimeSpan OpenTimeout
        {
            get { return _BasicHttpsBinding.OpenTimeout; }
            set { _BasicHttpsBinding.OpenTimeout = (System.TimeSpan)value; }
        }
        
        [DispId(19)]
        public TimeSpan ReceiveTimeout
        {
            get { return _BasicHttpsBinding.ReceiveTimeout; }
            set { _BasicHttpsBinding.ReceiveTimeout = (System.TimeSpan)value; }
        }
        
        [DispId(20)]
        public ServiceModel.Channels.MessageVersion MessageVersion
        {
            get { return _BasicHttpsBinding.MessageVersion; }
        }
        
        [DispId(21)]
        public TimeSpan SendTimeout
        {
            get { return _BasicHttpsBinding.SendTimeout; }
            set { _BasicHttpsBinding.SendTimeout = (System.TimeSpan)value; }
        }
        
        /// <summary>
        /// Calls the framework's generic BuildChannelFactory by name because TChannel arrives as a
        /// runtime Type. The second array names the parameter types of the intended overload and
        /// lines up one-to-one with the argument array. For example, TChannel = IRequestChannel
        /// gives type arguments [IRequestChannel], parameter types [BindingParameterCollection] and
        /// arguments [parameters].
        /// </summary>
        [DispId(22)]
        public ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{parameters});
        }
        
        [DispId(23)]
        public ServiceModel.Channels.BindingElementCollection CreateBindingElements()
        {
            // No type argument is involved here, so the call goes directly to the held binding
            // instead of through _instance.
            return _BasicHttpsBinding.CreateBindingElements();
        }
        
        [DispId(24)]
        public bool ShouldSerializeSecurity()
        {
            return _BasicHttpsBinding.ShouldSerializeSecurity();
        }
        
        [DispId(25)]
        public bool ShouldSerializeReaderQuotas()
        {
            return _BasicHttpsBinding.ShouldSerializeReaderQuotas();
        }
        
        [DispId(26)]
        public bool ShouldSerializeTextEncoding()
        {
            return _BasicHttpsBinding.ShouldSerializeTextEncoding();
        }
        
        /// <summary>
        /// Targets the framework's params object[] form, so the declared parameter type is
        /// object[]. ClrUtils.UnwrapObject unwraps the ObjectArray, and the result is passed as one
        /// argument rather than spread out.
        /// </summary>
        [DispId(27)]
        public ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), new object[]{ClrUtils.UnwrapObject(parameters)});
        }
        
        [DispId(28)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), new object[]{ClrUtils.UnwrapObject(parameters)});
        }
        
        /// <summary>
        /// Parameter types [Uri, object[]] line up with arguments [listenUriBaseAddress, unwrapped
        /// parameters]. Only the parameter array is unwrapped; the address is passed as given.
        /// </summary>
        [DispId(29)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])), new object[]{listenUriBaseAddress, ClrUtils.UnwrapObject(parameters)});
        }
        
        [DispId(30)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])), new object[]{listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters)});
        }
        
        /// <summary>
        /// This is the widest object[] overload. Its four parameter types (Uri, string,
        /// ListenUriMode, object[]) are matched by four arguments in the same order, and dropping
        /// or reordering an entry in either array would make the two disagree.
        /// </summary>
        [DispId(31)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), new object[]{listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters)});
        }
        
        /// <summary>
        /// The BindingParameterCollection overloads pass the collection unchanged with no
        /// unwrapping, unlike the ObjectArray ones.
        /// </summary>
        [DispId(32)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{parameters});
        }
        
        [DispId(33)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{listenUriBaseAddress, parameters});
        }
        
        [DispId(34)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{listenUriBaseAddress, listenUriRelativeAddress, parameters});
        }
        
        /// <summary>
        /// Same four-slot shape as the object[] version above, with BindingParameterCollection in
        /// the last slot of both arrays.
        /// </summary>
        [DispId(35)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters});
        }
        
        /// <summary>
        /// Dispatched the same way as BuildChannelFactory, but the result is requested as bool. It
        /// reports the framework's answer for whether a TChannel factory can be built from these
        /// parameters.
        /// </summary>
        [DispId(36)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), new object[]{ClrUtils.UnwrapObject(parameters)});
        }
        
        [DispId(37)]
        public bool CanBuildChannelFactory(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{parameters});
        }
        
        /// <summary>
        /// Listener counterpart of CanBuildChannelFactory, with the same array layout for the
        /// object[] and BindingParameterCollection forms.
        /// </summary>
        [DispId(38)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), new object[]{ClrUtils.UnwrapObject(parameters)});
        }
        
        [DispId(39)]
        public bool CanBuildChannelListener(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{parameters});
        }
        
        /// <summary>
        /// Calls GetProperty with T supplied at run time and asks InvokeGenericMethod for a plain
        /// object result.
        /// </summary>
        [DispId(40)]
        public object GetProperty(Type T, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{parameters});
        }

        /// <summary>
        /// Makes the same call as GetProperty but requests the result as ClrObject. The trailing
        /// underscore gives it a distinct name because C# cannot overload on return type alone.
        /// </summary>
        [DispId(41)]
        public ClrObject GetProperty_(Type T, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[]{parameters});
        }
        
        [DispId(42)]
        public bool ShouldSerializeName()
        {
            return _BasicHttpsBinding.ShouldSerializeName();
        }
        
        [DispId(43)]
        public bool ShouldSerializeNamespace()
        {
            return _BasicHttpsBinding.ShouldSerializeNamespace();
        }
        
        [DispId(44)]
        public override string ToString()
        {
            return _BasicHttpsBinding.ToString();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework binding's Equals
        /// sees it, so that binding decides equality, not this wrapper's reference.
        /// </summary>
        [DispId(45)]
        public override bool Equals(object obj)
        {
            return _BasicHttpsBinding.Equals(ClrUtils.UnwrapObject(obj));
        }        

        /// <summary>
        /// The compiler picks this overload when the argument's static type is ClrObject. It
        /// follows the same unwrap-then-compare path.
        /// </summary>
        [DispId(46)]
        public bool Equals(ClrObject obj)
        {
            return _BasicHttpsBinding.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash code comes from the held binding, in step with both Equals overloads, which
        /// also defer to it.
        /// </summary>
        [DispId(47)]
        public override int GetHashCode()
        {
            return _BasicHttpsBinding.GetHashCode();
        }
        
        /// <summary>
        /// ClrUtils.Wrap re-wraps the held binding as HttpBindingBase. The HttpBindingBase
        /// constructor above performs the reverse step.
        /// </summary>
        [DispId(48)]
        public HttpBindingBase AsHttpBindingBase()
        {
            return ClrUtils.Wrap<HttpBindingBase>(_BasicHttpsBinding);
        }
               
        [DispId(49)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_BasicHttpsBinding);
        }
        
        [DispId(50)]
        public ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            return ClrUtils.Wrap<ServiceModel.Channels.IBindingRuntimePreferences>(_BasicHttpsBinding);
        }
        
        /// <summary>
        /// This hides object.GetType rather than overriding it, because that method is not virtual.
        /// Called through a reference of this class's type, it reports the framework binding's
        /// type; called through an object reference, it reports the wrapper's type.
        /// </summary>
        [DispId(51)]
        public Type GetType()
        {
            return _BasicHttpsBinding.GetType();
        }        
        
        /// <summary>
        /// Uses base.GetType(), so it reports this wrapper class's own runtime type, not the type
        /// that GetType above returns.
        /// </summary>
        [DispId(52)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the held framework binding itself, so changes made through the result also
        /// change what this wrapper forwards to.
        /// </summary>
        [DispId(53)]
        public object Unwrap()
        {
            return _BasicHttpsBinding;
        }
        
        /// <summary>
        /// Passes the framework binding, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BasicHttpsBinding);
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject every time. The _instance property calls this once and keeps
        /// the result.
        /// </summary>
        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BasicHttpsBinding);
        }
    }
}
