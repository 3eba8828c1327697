/*
 * Wraps one System.ServiceModel.WSDualHttpBinding so it can be reached through IClrObject and
 * numbered dispatch ids. Every constructor sets the single private binding field, and nothing
 * reassigns it afterwards. Properties and plain methods forward to that binding, converting
 * VallaRel wrapper types to and from framework types at the boundary. The generic framework
 * methods take their type argument here as a runtime Type, so they go through a lazily cached
 * ClrObject view of the binding, naming the method, its type arguments and its parameter types.
 * Implicit operators let the wrapper, the framework binding and ClrObject stand in for one
 * another, mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// DispId values in this class run from 0 to 56 without gaps or repeats, so a new member needs
    /// an unused id.
    /// </summary>
    public class WSDualHttpBinding : IClrObject
    {
        /// <summary>
        /// All settings live in this framework object; wrappers built around the same binding see
        /// each other's changes.
        /// </summary>
        private System.ServiceModel.WSDualHttpBinding _WSDualHttpBinding;
        /// <summary>
        /// Backing field for _instance; it stays null until the first generic method call needs it.
        /// </summary>
        ClrObject _Instance = null;

        /// <summary>
        /// Stores the given binding itself. A null argument is accepted, but every member that
        /// reads the binding then throws NullReferenceException.
        /// </summary>
        public WSDualHttpBinding(System.ServiceModel.WSDualHttpBinding wSDualHttpBinding)
        {
            _WSDualHttpBinding = wSDualHttpBinding;
        }

        /// <summary>
        /// The framework constructor loads the binding configuration whose name is configName from
        /// the application configuration.
        /// </summary>
        public WSDualHttpBinding(string configName)
        {
            _WSDualHttpBinding = new System.ServiceModel.WSDualHttpBinding(configName);
        }

        /// <summary>
        /// The security mode is handed to the framework constructor, which sets the initial
        /// Security.Mode from it.
        /// </summary>
        public WSDualHttpBinding(System.ServiceModel.WSDualHttpSecurityMode securityMode)
        {
            _WSDualHttpBinding = new System.ServiceModel.WSDualHttpBinding(securityMode);
        }

        public WSDualHttpBinding()
        {
            _WSDualHttpBinding = new System.ServiceModel.WSDualHttpBinding();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts a framework WSDualHttpBinding from the general Binding wrapper,
        /// and the result is stored through the first constructor.
        /// </summary>
        public WSDualHttpBinding(VallaRel.ServiceModel.Channels.Binding binding) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.WSDualHttpBinding>(binding))
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same framework binding twice
        /// gives two distinct wrapper objects that share one binding.
        /// </summary>
        public static implicit operator WSDualHttpBinding(System.ServiceModel.WSDualHttpBinding wSDualHttpBinding)
        {
            return wSDualHttpBinding != null ?
                new WSDualHttpBinding(wSDualHttpBinding) :
                null;
        }

        /// <summary>
        /// Returns the stored binding itself, so changes made through the result also show through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.WSDualHttpBinding(WSDualHttpBinding wSDualHttpBinding)
        {
            return wSDualHttpBinding != null ?
                wSDualHttpBinding._WSDualHttpBinding :
                null;
        }

        /// <summary>
        /// The unwrapped object is cast to WSDualHttpBinding, so a non-null ClrObject that holds
        /// any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator WSDualHttpBinding(ClrObject rObject)
        {
            return rObject != null ?
                new WSDualHttpBinding((System.ServiceModel.WSDualHttpBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        /// <summary>
        /// The ClrObject is made from the inner framework binding, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(WSDualHttpBinding wSDualHttpBinding)
        {
            return wSDualHttpBinding != null ?
                VallaRel.Common.ClrUtils.AsClrObject(wSDualHttpBinding._WSDualHttpBinding) :
                null;
        }

        /// <summary>
        /// Created on the first generic method call and then reused. Because the binding field
        /// never changes after construction, the cached object keeps referring to that same
        /// binding. Only the generic methods below use it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// DispId fixes the number that late-bound callers use to reach this member.
        /// </summary>
        [DispId(0)]
        public bool BypassProxyOnLocal
        {
            get
            {
                return _WSDualHttpBinding.BypassProxyOnLocal;
            }
            set
            {
                _WSDualHttpBinding.BypassProxyOnLocal = value;
            }
        }

        [DispId(1)]
        public Uri ClientBaseAddress
        {
            get
            {
                return (Uri)_WSDualHttpBinding.ClientBaseAddress;
            }
            set
            {
                _WSDualHttpBinding.ClientBaseAddress = value;
            }
        }

        [DispId(2)]
        public bool TransactionFlow
        {
            get
            {
                return _WSDualHttpBinding.TransactionFlow;
            }
            set
            {
                _WSDualHttpBinding.TransactionFlow = value;
            }
        }

        [DispId(3)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return _WSDualHttpBinding.HostNameComparisonMode;
            }
            set
            {
                _WSDualHttpBinding.HostNameComparisonMode = value;
            }
        }

        /// <summary>
        /// The value goes to the framework unchecked, so any range check is the framework's.
        /// </summary>
        [DispId(4)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _WSDualHttpBinding.MaxBufferPoolSize;
            }
            set
            {
                _WSDualHttpBinding.MaxBufferPoolSize = value;
            }
        }

        /// <summary>
        /// As with MaxBufferPoolSize, the framework does any validation of this limit.
        /// </summary>
        [DispId(5)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _WSDualHttpBinding.MaxReceivedMessageSize;
            }
            set
            {
                _WSDualHttpBinding.MaxReceivedMessageSize = value;
            }
        }

        [DispId(6)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get
            {
                return _WSDualHttpBinding.MessageEncoding;
            }
            set
            {
                _WSDualHttpBinding.MessageEncoding = value;
            }
        }

        [DispId(7)]
        public Uri ProxyAddress
        {
            get
            {
                return (Uri)_WSDualHttpBinding.ProxyAddress;
            }
            set
            {
                _WSDualHttpBinding.ProxyAddress = value;
            }
        }

        /// <summary>
        /// The getter's cast turns the framework quotas into the VallaRel wrapper. The setter
        /// compiles only through an implicit conversion from that wrapper back to the framework
        /// type.
        /// </summary>
        [DispId(8)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get
            {
                return (VallaRel.Xml.XmlDictionaryReaderQuotas)_WSDualHttpBinding.ReaderQuotas;
            }
            set
            {
                _WSDualHttpBinding.ReaderQuotas = value;
            }
        }

        /// <summary>
        /// Uses the same conversion pattern as ReaderQuotas, with the reliable session settings of
        /// the wrapped binding.
        /// </summary>
        [DispId(9)]
        public ReliableSession ReliableSession
        {
            get
            {
                return (ReliableSession)_WSDualHttpBinding.ReliableSession;
            }
            set
            {
                _WSDualHttpBinding.ReliableSession = value;
            }
        }

        /// <summary>
        /// Read-only. The upcast reaches the member declared on the framework Binding base class;
        /// the three other read-only properties, EnvelopeVersion, MessageVersion and Scheme, have
        /// no setter either.
        /// </summary>
        [DispId(10)]
        public string Scheme
        {
            get
            {
                return ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).Scheme;
            }
        }

        [DispId(11)]
        public EnvelopeVersion EnvelopeVersion
        {
            get
            {
                return (EnvelopeVersion)_WSDualHttpBinding.EnvelopeVersion;
            }
        }

        /// <summary>
        /// The getter wraps the framework Encoding in VallaRel.Text.Encoding, and the setter
        /// converts it back implicitly.
        /// </summary>
        [DispId(12)]
        public VallaRel.Text.Encoding TextEncoding
        {
            get
            {
                return (VallaRel.Text.Encoding)_WSDualHttpBinding.TextEncoding;
            }
            set
            {
                _WSDualHttpBinding.TextEncoding = value;
            }
        }

        [DispId(13)]
        public bool UseDefaultWebProxy
        {
            get
            {
                return _WSDualHttpBinding.UseDefaultWebProxy;
            }
            set
            {
                _WSDualHttpBinding.UseDefaultWebProxy = value;
            }
        }

        /// <summary>
        /// Each read goes through the conversion operator of WSDualHttpSecurity, which creates a
        /// new wrapper around the binding's own security object. A statement such as
        /// binding.Security.Mode = value therefore changes this binding's security.
        /// </summary>
        [DispId(14)]
        public WSDualHttpSecurity Security
        {
            get
            {
                return (WSDualHttpSecurity)_WSDualHttpBinding.Security;
            }
            set
            {
                _WSDualHttpBinding.Security = value;
            }
        }

        /// <summary>
        /// This timeout and the Open, Receive and Send timeouts are read and written on the Binding
        /// base class through an upcast.
        /// </summary>
        [DispId(15)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).CloseTimeout;
            }
            set
            {
                ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).CloseTimeout = value;
            }
        }

        /// <summary>
        /// Name and Namespace are stored on the Binding base class and are reached the same way.
        /// </summary>
        [DispId(16)]
        public string Name
        {
            get
            {
                return ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).Name;
            }
            set
            {
                ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).Name = value;
            }
        }

        [DispId(17)]
        public string Namespace
        {
            get
            {
                return ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).Namespace;
            }
            set
            {
                ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).Namespace = value;
            }
        }

        [DispId(18)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).OpenTimeout;
            }
            set
            {
                ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).OpenTimeout = value;
            }
        }

        [DispId(19)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).ReceiveTimeout;
            }
            set
            {
                ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).ReceiveTimeout = value;
            }
        }

        [DispId(20)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
        {
            get
            {
                return (VallaRel.ServiceModel.Channels.MessageVersion)((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).MessageVersion;
            }
        }

        [DispId(21)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).SendTimeout;
            }
            set
            {
                ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).SendTimeout = value;
            }
        }

        /// <summary>
        /// The framework builds the element collection from the binding's settings at the time of
        /// the call, and the cast turns it into the VallaRel collection wrapper.
        /// </summary>
        [DispId(22)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
        {
            return (VallaRel.ServiceModel.Channels.BindingElementCollection)((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).CreateBindingElements();
        }

        /// <summary>
        /// These ShouldSerialize methods return the framework's answer on whether the value differs
        /// from its default and should be written out.
        /// </summary>
        [DispId(23)]
        public bool ShouldSerializeReaderQuotas()
        {
            return _WSDualHttpBinding.ShouldSerializeReaderQuotas();
        }

        [DispId(24)]
        public bool ShouldSerializeTextEncoding()
        {
            return _WSDualHttpBinding.ShouldSerializeTextEncoding();
        }

        [DispId(25)]
        public bool ShouldSerializeReliableSession()
        {
            return _WSDualHttpBinding.ShouldSerializeReliableSession();
        }

        [DispId(26)]
        public bool ShouldSerializeSecurity()
        {
            return _WSDualHttpBinding.ShouldSerializeSecurity();
        }

        /// <summary>
        /// TChannel becomes the single generic type argument, and the type array selects the
        /// object[] overload. For example, typeof(IDuplexSessionChannel) leads to
        /// BuildChannelFactory&lt;IDuplexSessionChannel&gt;(object[]). The ObjectArray passes
        /// through ClrUtils.UnwrapObject before the call.
        /// </summary>
        [DispId(27)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// The type array names the framework BindingParameterCollection, but the VallaRel
        /// collection is passed without a ClrUtils call, unlike the ObjectArray overloads.
        /// </summary>
        [DispId(28)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// The listener overloads follow the same scheme as BuildChannelFactory, with the address
        /// parts added as leading arguments.
        /// </summary>
        [DispId(29)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                ClrUtils.UnwrapObject(parameters));
        }

        [DispId(30)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])),
                listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));
        }

        [DispId(31)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])),
                listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// The parameter-type array must list the framework types in the same order as the
        /// arguments that follow it. Here four types (Uri, string, ListenUriMode and object[])
        /// match four arguments, which picks the matching framework overload.
        /// </summary>
        [DispId(32)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])),
                listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));
        }

        [DispId(33)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        [DispId(34)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                listenUriBaseAddress, parameters);
        }

        [DispId(35)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                listenUriBaseAddress, listenUriRelativeAddress, parameters);
        }

        [DispId(36)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
        }

        /// <summary>
        /// Asks the framework whether a factory for TChannel can be built, without building one.
        /// </summary>
        [DispId(37)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                ClrUtils.UnwrapObject(parameters));
        }

        [DispId(38)]
        public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Asks the same question for a listener of channel type TChannel.
        /// </summary>
        [DispId(39)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                ClrUtils.UnwrapObject(parameters));
        }

        [DispId(40)]
        public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray(TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Calls the framework's GetProperty&lt;T&gt; and returns its result as a plain object.
        /// </summary>
        [DispId(41)]
        public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<object>("GetProperty",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Makes the same call as GetProperty but asks InvokeGenericMethod for a ClrObject. C#
        /// cannot overload on return type alone, so the name carries a trailing underscore.
        /// </summary>
        [DispId(42)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Like the other base-class members, this check is reached through the upcast to Binding.
        /// </summary>
        [DispId(43)]
        public bool ShouldSerializeName()
        {
            return ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).ShouldSerializeName();
        }

        [DispId(44)]
        public bool ShouldSerializeNamespace()
        {
            return ((System.ServiceModel.Channels.Binding)_WSDualHttpBinding).ShouldSerializeNamespace();
        }

        [DispId(45)]
        public override string ToString()
        {
            return (_WSDualHttpBinding).ToString();
        }

        /// <summary>
        /// Compares the wrapped binding with the result of passing the argument through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(46)]
        public override bool Equals(object obj)
        {
            return (_WSDualHttpBinding).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(47)]
        public bool Equals(ClrObject obj)
        {
            return (_WSDualHttpBinding).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the same object as Equals, so equal wrappers give equal hash codes.
        /// </summary>
        [DispId(48)]
        public override int GetHashCode()
        {
            return (_WSDualHttpBinding).GetHashCode();
        }

        /// <summary>
        /// Builds a VallaRel Binding view of the same framework binding through ClrUtils.Wrap;
        /// AsIDefaultCommunicationTimeouts and AsIBindingRuntimePreferences do the same for their
        /// interface types.
        /// </summary>
        [DispId(49)]
        public VallaRel.ServiceModel.Channels.Binding AsBinding()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.Binding>(_WSDualHttpBinding);
        }

        [DispId(50)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_WSDualHttpBinding);
        }

        [DispId(51)]
        public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_WSDualHttpBinding);
        }

        /// <summary>
        /// The new modifier hides object.GetType only for calls made through this class's static
        /// type, where it returns the wrapped binding's type. A call through a variable typed
        /// object still returns the wrapper's type.
        /// </summary>
        [DispId(52)]
        public new Type GetType()
        {
            return _WSDualHttpBinding.GetType();
        }

        /// <summary>
        /// base.GetType() returns the runtime type of this wrapper instance.
        /// </summary>
        [DispId(53)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored binding itself.
        /// </summary>
        [DispId(54)]
        public object Unwrap()
        {
            return _WSDualHttpBinding;
        }

        [DispId(55)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WSDualHttpBinding);
        }

        [DispId(56)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WSDualHttpBinding);
        }
    }
}
