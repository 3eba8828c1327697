/*
 * Exposes a System.ServiceModel.WSFederationHttpBinding through the VallaRel wrapper layer, with
 * each member tagged by a dispatch id. A wrapper holds one underlying binding, which only its
 * constructors assign. Properties, ShouldSerialize methods and object overrides forward straight
 * to that binding, converting values by casts between VallaRel types and their System
 * counterparts. On the binding, BuildChannelFactory, BuildChannelListener, CanBuildChannelFactory,
 * CanBuildChannelListener and GetProperty are generic methods, so their wrappers take the type
 * argument as a runtime Type and call through the lazily built ClrObject in _instance with
 * InvokeGenericMethod. Implicit conversions move between wrapper, raw binding and ClrObject, and
 * each maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class WSFederationHttpBinding : IClrObject
    {
        /// <summary>
        /// The wrapped binding, assigned only in the constructors, so every wrapper made from the
        /// same raw binding reads and writes the same settings.
        /// </summary>
        private System.ServiceModel.WSFederationHttpBinding _WSFederationHttpBinding;
        /// <summary>
        /// Cache behind _instance; it stays null until the first generic-method call asks for it.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the given binding by reference instead of creating one, so changes made through
        /// this wrapper are seen by anything else holding that binding. No null check is made here.
        /// </summary>
        public WSFederationHttpBinding(System.ServiceModel.WSFederationHttpBinding wSFederationHttpBinding)
        {
            _WSFederationHttpBinding = wSFederationHttpBinding;
        }

        /// <summary>
        /// Builds a new binding from the named configuration entry through the System.ServiceModel
        /// constructor, which does the lookup.
        /// </summary>
        public WSFederationHttpBinding(string configName)
        {
            _WSFederationHttpBinding = new System.ServiceModel.WSFederationHttpBinding(configName);
        }

        public WSFederationHttpBinding()
        {
            _WSFederationHttpBinding = new System.ServiceModel.WSFederationHttpBinding();
        }

        /// <summary>
        /// The mode given here seeds the new binding's security settings, which stay reachable
        /// later through Security.Mode.
        /// </summary>
        public WSFederationHttpBinding(System.ServiceModel.WSFederationHttpSecurityMode securityMode)
        {
            _WSFederationHttpBinding = new System.ServiceModel.WSFederationHttpBinding(securityMode);
        }

        /// <summary>
        /// Same as the mode-only constructor, but reliableSessionEnabled is also passed through, so
        /// the new binding starts with reliable sessions on or off.
        /// </summary>
        public WSFederationHttpBinding(System.ServiceModel.WSFederationHttpSecurityMode securityMode, bool reliableSessionEnabled)
        {
            _WSFederationHttpBinding = new System.ServiceModel.WSFederationHttpBinding(securityMode, reliableSessionEnabled);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the base-class wrapper into a raw federation binding, and the
        /// constructor then chains to the wrapping constructor with that result.
        /// </summary>
        public WSFederationHttpBinding(WSHttpBindingBase wshttpbindingbase) : this(ClrUtils.UnWrap<System.ServiceModel.WSFederationHttpBinding>(wshttpbindingbase))
        {
        }

        /// <summary>
        /// Creates a new wrapper on every conversion, so converting the same raw binding twice
        /// gives two distinct wrappers over one binding.
        /// </summary>
        public static implicit operator WSFederationHttpBinding(System.ServiceModel.WSFederationHttpBinding wSFederationHttpBinding)
        {
            return wSFederationHttpBinding == null ? (WSFederationHttpBinding)null : new WSFederationHttpBinding(wSFederationHttpBinding);
        }

        /// <summary>
        /// Hands back the stored binding itself, so edits to it show through every wrapper that
        /// holds it.
        /// </summary>
        public static implicit operator System.ServiceModel.WSFederationHttpBinding(WSFederationHttpBinding wSFederationHttpBinding)
        {
            return wSFederationHttpBinding == null ? (System.ServiceModel.WSFederationHttpBinding)null : wSFederationHttpBinding._WSFederationHttpBinding;
        }

        /// <summary>
        /// A non-null ClrObject is unwrapped and cast to the raw binding type; if it unwraps to a
        /// non-null object of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator WSFederationHttpBinding(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? (WSFederationHttpBinding)null : new WSFederationHttpBinding((System.ServiceModel.WSFederationHttpBinding)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Builds a ClrObject from the raw binding on every call rather than reusing the cached
        /// _instance.
        /// </summary>
        public static implicit operator ClrObject(WSFederationHttpBinding wSFederationHttpBinding)
        {
            return wSFederationHttpBinding == null ? (ClrObject)null : ClrUtils.AsClrObject(wSFederationHttpBinding._WSFederationHttpBinding);
        }

        /// <summary>
        /// Creates the ClrObject for the wrapped binding on first access and returns that same one
        /// afterwards; all the generic-method forwarders below call through it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == (ClrObject)null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }

        /// <summary>
        /// Dispatch ids number this class's members 0 to 57 in order; late-bound callers reach
        /// members by these ids, so renumbering or reusing one changes which member such a caller
        /// invokes.
        /// </summary>
        [DispId(0)]
        public Uri PrivacyNoticeAt
        {
            get
            {
                // The casts here and in the setter move between the Uri of this signature and the
                // System.Uri the binding uses; ProxyAddress below works the same way.
                return (Uri)_WSFederationHttpBinding.PrivacyNoticeAt;
            }
            set
            {
                _WSFederationHttpBinding.PrivacyNoticeAt = (System.Uri)value;
            }
        }

        [DispId(1)]
        public int PrivacyNoticeVersion
        {
            get
            {
                return _WSFederationHttpBinding.PrivacyNoticeVersion;
            }
            set
            {
                _WSFederationHttpBinding.PrivacyNoticeVersion = value;
            }
        }

        [DispId(2)]
        public WSFederationHttpSecurity Security
        {
            get
            {
                // The cast goes through WSFederationHttpSecurity's implicit conversion, which
                // wraps the binding's current security object by reference, so setting Mode or
                // Message on the returned wrapper changes this binding's own security settings.
                return (WSFederationHttpSecurity)_WSFederationHttpBinding.Security;
            }
            set
            {
                _WSFederationHttpBinding.Security = (System.ServiceModel.WSFederationHttpSecurity)value;
            }
        }

        [DispId(3)]
        public bool BypassProxyOnLocal
        {
            get
            {
                return _WSFederationHttpBinding.BypassProxyOnLocal;
            }
            set
            {
                _WSFederationHttpBinding.BypassProxyOnLocal = value;
            }
        }

        [DispId(4)]
        public bool TransactionFlow
        {
            get
            {
                return _WSFederationHttpBinding.TransactionFlow;
            }
            set
            {
                _WSFederationHttpBinding.TransactionFlow = value;
            }
        }

        [DispId(5)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return _WSFederationHttpBinding.HostNameComparisonMode;
            }
            set
            {
                _WSFederationHttpBinding.HostNameComparisonMode = value;
            }
        }

        [DispId(6)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _WSFederationHttpBinding.MaxBufferPoolSize;
            }
            set
            {
                _WSFederationHttpBinding.MaxBufferPoolSize = value;
            }
        }

        [DispId(7)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _WSFederationHttpBinding.MaxReceivedMessageSize;
            }
            set
            {
                _WSFederationHttpBinding.MaxReceivedMessageSize = value;
            }
        }

        [DispId(8)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get
            {
                return _WSFederationHttpBinding.MessageEncoding;
            }
            set
            {
                _WSFederationHttpBinding.MessageEncoding = value;
            }
        }

        [DispId(9)]
        public Uri ProxyAddress
        {
            get
            {
                return (Uri)_WSFederationHttpBinding.ProxyAddress;
            }
            set
            {
                _WSFederationHttpBinding.ProxyAddress = (System.Uri)value;
            }
        }

        [DispId(10)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get
            {
                return (VallaRel.Xml.XmlDictionaryReaderQuotas)_WSFederationHttpBinding.ReaderQuotas;
            }
            set
            {
                _WSFederationHttpBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value;
            }
        }

        [DispId(11)]
        public OptionalReliableSession ReliableSession
        {
            get
            {
                return (OptionalReliableSession)_WSFederationHttpBinding.ReliableSession;
            }
            set
            {
                _WSFederationHttpBinding.ReliableSession = (System.ServiceModel.OptionalReliableSession)value;
            }
        }

        [DispId(12)]
        public string Scheme
        {
            get
            {
                return _WSFederationHttpBinding.Scheme;
            }
        }

        [DispId(13)]
        public EnvelopeVersion EnvelopeVersion
        {
            get
            {
                return (EnvelopeVersion)_WSFederationHttpBinding.EnvelopeVersion;
            }
        }

        [DispId(14)]
        public VallaRel.Text.Encoding TextEncoding
        {
            get
            {
                return (VallaRel.Text.Encoding)_WSFederationHttpBinding.TextEncoding;
            }
            set
            {
                _WSFederationHttpBinding.TextEncoding = (System.Text.Encoding)value;
            }
        }

        [DispId(15)]
        public bool UseDefaultWebProxy
        {
            get
            {
                return _WSFederationHttpBinding.UseDefaultWebProxy;
            }
            set
            {
                _WSFederationHttpBinding.UseDefaultWebProxy = value;
            }
        }

        /// <summary>
        /// Like the other timeout properties below, this property applies no range check; any check
        /// on the value is made by the binding's own setter.
        /// </summary>
        [DispId(16)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return (TimeSpan)_WSFederationHttpBinding.CloseTimeout;
            }
            set
            {
                _WSFederationHttpBinding.CloseTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(17)]
        public string Name
        {
            get
            {
                return _WSFederationHttpBinding.Name;
            }
            set
            {
                _WSFederationHttpBinding.Name = value;
            }
        }

        [DispId(18)]
        public string Namespace
        {
            get
            {
                return _WSFederationHttpBinding.Namespace;
            }
            set
            {
                _WSFederationHttpBinding.Namespace = value;
            }
        }

        [DispId(19)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan)_WSFederationHttpBinding.OpenTimeout;
            }
            set
            {
                _WSFederationHttpBinding.OpenTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(20)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan)_WSFederationHttpBinding.ReceiveTimeout;
            }
            set
            {
                _WSFederationHttpBinding.ReceiveTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(21)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
        {
            get
            {
                return (VallaRel.ServiceModel.Channels.MessageVersion)_WSFederationHttpBinding.MessageVersion;
            }
        }

        [DispId(22)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan)_WSFederationHttpBinding.SendTimeout;
            }
            set
            {
                _WSFederationHttpBinding.SendTimeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Called directly on the binding because CreateBindingElements is not generic, unlike the
        /// Build and CanBuild members that follow.
        /// </summary>
        [DispId(23)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
        {
            return (VallaRel.ServiceModel.Channels.BindingElementCollection)_WSFederationHttpBinding.CreateBindingElements();
        }

        /// <summary>
        /// Each ShouldSerialize method here returns the binding's own answer unchanged; no wrapper
        /// state takes part.
        /// </summary>
        [DispId(24)]
        public bool ShouldSerializeSecurity()
        {
            return _WSFederationHttpBinding.ShouldSerializeSecurity();
        }

        [DispId(25)]
        public bool ShouldSerializeReaderQuotas()
        {
            return _WSFederationHttpBinding.ShouldSerializeReaderQuotas();
        }

        [DispId(26)]
        public bool ShouldSerializeTextEncoding()
        {
            return _WSFederationHttpBinding.ShouldSerializeTextEncoding();
        }

        [DispId(27)]
        public bool ShouldSerializeReliableSession()
        {
            return _WSFederationHttpBinding.ShouldSerializeReliableSession();
        }

        /// <summary>
        /// The runtime TChannel is cast to System.Type and passed as the one type argument of the
        /// binding's generic BuildChannelFactory, which is then called by name through _instance.
        /// </summary>
        [DispId(28)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(
          Type TChannel,
          ObjectArray parameters)
        {
            // The second type array chooses the overload: object[] selects the parameter-array
            // form, while the next overload names BindingParameterCollection. ObjectArray is run
            // through ClrUtils.UnwrapObject so its underlying value fills that slot.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>(nameof(BuildChannelFactory), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(29)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(
          Type TChannel,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Same call as above, except that the listed parameter type is
            // BindingParameterCollection, which selects the other overload.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>(nameof(BuildChannelFactory), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [DispId(30)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          ObjectArray parameters)
        {
            // The BuildChannelListener overloads differ only in which address arguments come
            // before parameters. In each one, the parameter-type array and the argument array must
            // list the same items in the same order.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(31)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          Uri listenUriBaseAddress,
          ObjectArray parameters)
        {
            // Adds the base address: types are Uri then object[], and arguments are
            // listenUriBaseAddress then the unwrapped parameters.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(object[]) }), new object[] { listenUriBaseAddress, ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(32)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          Uri listenUriBaseAddress,
          string listenUriRelativeAddress,
          ObjectArray parameters)
        {
            // The relative address goes between the base address and the parameters, typed as
            // string.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(33)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          Uri listenUriBaseAddress,
          string listenUriRelativeAddress,
          System.ServiceModel.Description.ListenUriMode listenUriMode,
          ObjectArray parameters)
        {
            // The longest object[] form adds the ListenUriMode value after the relative address;
            // the enum value is passed as is.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(34)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // The BindingParameterCollection variants mirror the four object[] ones above, with
            // the collection type named in place of object[].
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [DispId(35)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          Uri listenUriBaseAddress,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, parameters });
        }

        [DispId(36)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          Uri listenUriBaseAddress,
          string listenUriRelativeAddress,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters });
        }

        [DispId(37)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(
          Type TChannel,
          Uri listenUriBaseAddress,
          string listenUriRelativeAddress,
          System.ServiceModel.Description.ListenUriMode listenUriMode,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Longest collection form: Uri, string, ListenUriMode and then the collection,
            // matching the order of the argument array.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>(nameof(BuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters });
        }

        /// <summary>
        /// CanBuildChannelFactory is invoked the same way as BuildChannelFactory; the bool is
        /// whatever the binding reports for that channel type and those parameters.
        /// </summary>
        [DispId(38)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelFactory), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(39)]
        public bool CanBuildChannelFactory(
          Type TChannel,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelFactory), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        /// <summary>
        /// Listener counterpart of CanBuildChannelFactory, with the same two parameter forms.
        /// </summary>
        [DispId(40)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { ClrUtils.UnwrapObject(parameters) });
        }

        [DispId(41)]
        public bool CanBuildChannelListener(
          Type TChannel,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelListener), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        /// <summary>
        /// GetProperty is called with T as its type argument, and the result is returned as a plain
        /// object.
        /// </summary>
        [DispId(42)]
        public object GetProperty(
          Type T,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<object>(nameof(GetProperty), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        /// <summary>
        /// Invokes the same GetProperty as the member above but asks InvokeGenericMethod for a
        /// ClrObject; only the requested return type differs.
        /// </summary>
        [DispId(43)]
        public ClrObject GetProperty_(
          Type T,
          VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ClrObject>(nameof(GetProperty), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [DispId(44)]
        public bool ShouldSerializeName()
        {
            return _WSFederationHttpBinding.ShouldSerializeName();
        }

        [DispId(45)]
        public bool ShouldSerializeNamespace()
        {
            return _WSFederationHttpBinding.ShouldSerializeNamespace();
        }

        /// <summary>
        /// The text comes from the wrapped binding, so a wrapper prints the same as its raw
        /// binding.
        /// </summary>
        [DispId(46)]
        public override string ToString()
        {
            return _WSFederationHttpBinding.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first so that a wrapped argument is
        /// compared by what it wraps; the comparison itself uses the binding's own Equals.
        /// </summary>
        [DispId(47)]
        public override bool Equals(object obj)
        {
            return _WSFederationHttpBinding.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments, which are unwrapped the same way before the binding's
        /// Equals runs.
        /// </summary>
        [DispId(48)]
        public bool Equals(ClrObject obj)
        {
            return _WSFederationHttpBinding.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the wrapped binding, in line with Equals, which also defers to it.
        /// </summary>
        [DispId(49)]
        public override int GetHashCode()
        {
            return _WSFederationHttpBinding.GetHashCode();
        }

        /// <summary>
        /// The three As methods each hand the raw binding itself to ClrUtils.Wrap, asking for a
        /// different VallaRel type.
        /// </summary>
        [DispId(50)]
        public WSHttpBindingBase AsWSHttpBindingBase()
        {
            return ClrUtils.Wrap<WSHttpBindingBase>(_WSFederationHttpBinding);
        }

        [DispId(51)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_WSFederationHttpBinding);
        }

        [DispId(52)]
        public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_WSFederationHttpBinding);
        }

        /// <summary>
        /// Hides object.GetType with new and returns the wrapped binding's runtime type; a caller
        /// holding the wrapper typed as object still gets the wrapper's own type.
        /// </summary>
        [DispId(53)]
        public new Type GetType()
        {
            return (Type)_WSFederationHttpBinding.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on the wrapper, so this returns the wrapper class's
        /// type, the reverse of GetType above.
        /// </summary>
        [DispId(54)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw binding by reference, so changes made to it are seen through this
        /// wrapper.
        /// </summary>
        [DispId(55)]
        public object Unwrap()
        {
            return (object)_WSFederationHttpBinding;
        }

        /// <summary>
        /// The pointer is made from the raw binding, not from the wrapper.
        /// </summary>
        [DispId(56)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WSFederationHttpBinding);
        }

        /// <summary>
        /// Builds a ClrObject on every call; _instance calls this once and keeps the result.
        /// </summary>
        [DispId(57)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WSFederationHttpBinding);
        }
    }
}
