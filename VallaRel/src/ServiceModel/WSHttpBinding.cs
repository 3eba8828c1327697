/*
 * Wraps a System.ServiceModel.WSHttpBinding so that late-bound COM callers, who address members by
 * their DispId numbers, can configure and use it. Each wrapper holds one WCF binding, which a
 * constructor sets and nothing replaces. Properties and simple methods read or write that binding
 * directly. The generic channel methods instead go through a lazily cached ClrObject and
 * InvokeGenericMethod, naming the WCF method, its generic type argument and its parameter types.
 * Implicit operators move values between this wrapper, the raw WCF type and ClrObject, mapping
 * null to null, and nested values such as Security come back as new wrapper objects over the same
 * WCF instances.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Text;
using SystemIO = System.IO;
using SystemCfg = System.Configuration;
using SysWf = System.Windows.Forms;
using SysDr = System.Drawing;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Declares IClrObject; Unwrap, AsPointer, AsClrObject, GetType and GetWrappedType near the end
    /// expose the wrapped binding to the rest of the library. The DispId values run from 0 to 56
    /// across the public properties and methods in order, and a client that binds by id depends on
    /// each number staying with its member.
    /// </summary>
    public class WSHttpBinding
        : IClrObject
    {
        /// <summary>
        /// The binding every member reads from or writes to. Only the constructors assign it, so
        /// the wrapper and any ClrObject cached in _Instance refer to the same binding for the
        /// wrapper's whole life.
        /// </summary>
        System.ServiceModel.WSHttpBinding _WSHttpBinding;

        /// <summary>
        /// Adopts an existing binding without copying it, so changes made through this wrapper are
        /// seen by every other holder of that binding, and the reverse. A null argument is stored
        /// as is, and property reads and writes then throw NullReferenceException.
        /// </summary>
        public WSHttpBinding(System.ServiceModel.WSHttpBinding wSHttpBinding)
        {
            _WSHttpBinding = wSHttpBinding;
        }
        /// <summary>
        /// Passes the name straight to the WCF constructor, which loads the binding settings stored
        /// under that name in the application configuration file.
        /// </summary>
        public WSHttpBinding( string configName )
        {
            _WSHttpBinding = new System.ServiceModel.WSHttpBinding( configName );
        }
        public WSHttpBinding()
        {
            _WSHttpBinding = new System.ServiceModel.WSHttpBinding();
        }
        public WSHttpBinding( System.ServiceModel.SecurityMode securityMode )
        {
            _WSHttpBinding = new System.ServiceModel.WSHttpBinding( securityMode );
        }
        public WSHttpBinding( System.ServiceModel.SecurityMode securityMode, bool reliableSessionEnabled )
        {
            _WSHttpBinding = new System.ServiceModel.WSHttpBinding(securityMode, reliableSessionEnabled);
        }
		
		/// <summary>
		/// Gets the concrete WCF binding out of the base-class wrapper with ClrUtils.UnWrap, then
		/// hands it to the adopting constructor above.
		/// </summary>
		public WSHttpBinding( WSHttpBindingBase wshttpbindingbase )
			: this( ClrUtils.UnWrap<System.ServiceModel.WSHttpBinding>(wshttpbindingbase))
		{ }

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same binding twice gives two
        /// distinct wrapper objects around one binding.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.WSHttpBinding(System.ServiceModel.WSHttpBinding wSHttpBinding)
        {
            if (wSHttpBinding != null)
            {
                return new VallaRel.ServiceModel.WSHttpBinding(wSHttpBinding);
            }
            return null;
        }
        /// <summary>
        /// Returns the wrapped instance itself, not a copy; a null wrapper converts to null instead
        /// of throwing.
        /// </summary>
        public static implicit operator System.ServiceModel.WSHttpBinding(VallaRel.ServiceModel.WSHttpBinding wSHttpBinding)
        {
            if(wSHttpBinding != null)
            {
                return wSHttpBinding._WSHttpBinding;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and then uses a plain cast, so an unwrapped object of any type
        /// other than the WCF binding throws InvalidCastException at the point of conversion.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.WSHttpBinding(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ServiceModel.WSHttpBinding((System.ServiceModel.WSHttpBinding)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Calls ClrUtils.AsClrObject on each conversion and does not reuse the _Instance cache.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.ServiceModel.WSHttpBinding wSHttpBinding)
        {
            if(wSHttpBinding != null)
            {
                return ClrUtils.AsClrObject(wSHttpBinding._WSHttpBinding);
            }
            return null;
        }
		
        ClrObject _Instance;
        /// <summary>
        /// Created on first read and reused after that, and every generic method call below goes
        /// through it. Since the wrapped binding never changes, the cached object keeps pointing at
        /// the right binding.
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

        [DispId(0)]
        public bool AllowCookies
        {
            get { return _WSHttpBinding.AllowCookies; }
            set { _WSHttpBinding.AllowCookies = value; }
        }
        /// <summary>
        /// Each read returns a new WSHttpSecurity wrapper around the binding's current security
        /// object, made by that class's implicit conversion, so settings changed through it reach
        /// this binding. Assigning a null wrapper passes null on to the WCF setter.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.WSHttpSecurity Security
        {
            get { return (VallaRel.ServiceModel.WSHttpSecurity)_WSHttpBinding.Security; }
            set { _WSHttpBinding.Security = (System.ServiceModel.WSHttpSecurity)value; }
        }
        [DispId(2)]
        public bool BypassProxyOnLocal
        {
            get { return _WSHttpBinding.BypassProxyOnLocal; }
            set { _WSHttpBinding.BypassProxyOnLocal = value; }
        }
        [DispId(3)]
        public bool TransactionFlow
        {
            get { return _WSHttpBinding.TransactionFlow; }
            set { _WSHttpBinding.TransactionFlow = value; }
        }
        [DispId(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return _WSHttpBinding.HostNameComparisonMode; }
            set { _WSHttpBinding.HostNameComparisonMode = value; }
        }
        [DispId(5)]
        public long MaxBufferPoolSize
        {
            get { return _WSHttpBinding.MaxBufferPoolSize; }
            set { _WSHttpBinding.MaxBufferPoolSize = value; }
        }
        [DispId(6)]
        public long MaxReceivedMessageSize
        {
            get { return _WSHttpBinding.MaxReceivedMessageSize; }
            set { _WSHttpBinding.MaxReceivedMessageSize = value; }
        }
        [DispId(7)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get { return _WSHttpBinding.MessageEncoding; }
            set { _WSHttpBinding.MessageEncoding = value; }
        }
        [DispId(8)]
        public Uri ProxyAddress
        {
            get { return (Uri)_WSHttpBinding.ProxyAddress; }
            set { _WSHttpBinding.ProxyAddress = (System.Uri)value; }
        }
        [DispId(9)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get { return (VallaRel.Xml.XmlDictionaryReaderQuotas)_WSHttpBinding.ReaderQuotas; }
            set { _WSHttpBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value; }
        }
        [DispId(10)]
        public VallaRel.ServiceModel.OptionalReliableSession ReliableSession
        {
            get { return (VallaRel.ServiceModel.OptionalReliableSession)_WSHttpBinding.ReliableSession; }
            set { _WSHttpBinding.ReliableSession = (System.ServiceModel.OptionalReliableSession)value; }
        }
        /// <summary>
        /// Scheme, EnvelopeVersion and MessageVersion have no setter because the WCF binding
        /// exposes them only as read-only values.
        /// </summary>
        [DispId(11)]
        public string Scheme
        {
            get { return _WSHttpBinding.Scheme; }
        }
        [DispId(12)]
        public ServiceModel.EnvelopeVersion EnvelopeVersion
        {
            get { return (VallaRel.ServiceModel.EnvelopeVersion)_WSHttpBinding.EnvelopeVersion; }
        }
        [DispId(13)]
        public VallaRel.Text.Encoding TextEncoding
        {
            get { return (VallaRel.Text.Encoding)_WSHttpBinding.TextEncoding; }
            set { _WSHttpBinding.TextEncoding = (System.Text.Encoding)value; }
        }
        [DispId(14)]
        public bool UseDefaultWebProxy
        {
            get { return _WSHttpBinding.UseDefaultWebProxy; }
            set { _WSHttpBinding.UseDefaultWebProxy = value; }
        }
        [DispId(15)]
        public TimeSpan CloseTimeout
        {
            get { return (TimeSpan)_WSHttpBinding.CloseTimeout; }
            set { _WSHttpBinding.CloseTimeout = (System.TimeSpan)value; }
        }
        [DispId(16)]
        public string Name
        {
            get { return _WSHttpBinding.Name; }
            set { _WSHttpBinding.Name = value; }
        }
        [DispId(17)]
        public string Namespace
        {
            get { return _WSHttpBinding.Namespace; }
            set { _WSHttpBinding.Namespace = value; }
        }
        [DispId(18)]
        public TimeSpan OpenTimeout
        {
            get { return (TimeSpan)_WSHttpBinding.OpenTimeout; }
            set { _WSHttpBinding.OpenTimeout = (System.TimeSpan)value; }
        }
        [DispId(19)]
        public TimeSpan ReceiveTimeout
        {
            get { return (TimeSpan)_WSHttpBinding.ReceiveTimeout; }
            set { _WSHttpBinding.ReceiveTimeout = (System.TimeSpan)value; }
        }
        [DispId(20)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
        {
            get { return (VallaRel.ServiceModel.Channels.MessageVersion)_WSHttpBinding.MessageVersion; }
        }
        [DispId(21)]
        public TimeSpan SendTimeout
        {
            get { return (TimeSpan)_WSHttpBinding.SendTimeout; }
            set { _WSHttpBinding.SendTimeout = (System.TimeSpan)value; }
        }

        /// <summary>
        /// Calls the generic WCF method by name. The first type array supplies TChannel as the
        /// generic argument, and the second lists the parameter types, which singles out the
        /// BindingParameterCollection overload rather than the params object[] overload of the same
        /// name.
        /// </summary>
        [DispId(22)]
        public Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel,Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection)}),parameters);
        }

        /// <summary>
        /// The WCF binding builds this element collection from its current settings, so the result
        /// reflects any property changes made through this wrapper before the call.
        /// </summary>
        [DispId(23)]
        public Channels.BindingElementCollection CreateBindingElements()
        {
            return (Channels.BindingElementCollection)_WSHttpBinding.CreateBindingElements();
        }

        /// <summary>
        /// The ShouldSerialize methods pass straight through to the WCF binding, which reports
        /// whether that setting should be written out when the binding is serialized.
        /// </summary>
        [DispId(24)]
        public bool ShouldSerializeSecurity()
        {
            return _WSHttpBinding.ShouldSerializeSecurity();
        }
        [DispId(25)]
        public bool ShouldSerializeReaderQuotas()
        {
            return _WSHttpBinding.ShouldSerializeReaderQuotas();
        }
        [DispId(26)]
        public bool ShouldSerializeTextEncoding()
        {
            return _WSHttpBinding.ShouldSerializeTextEncoding();
        }
        [DispId(27)]
        public bool ShouldSerializeReliableSession()
        {
            return _WSHttpBinding.ShouldSerializeReliableSession();
        }

        /// <summary>
        /// Reaches the same WCF method as the BindingParameterCollection version but names object[]
        /// as the parameter type, choosing the params overload. The ObjectArray is passed through
        /// ClrUtils.UnwrapObject first.
        /// </summary>
        [DispId(28)]
        public Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof( object[] ) }),ClrUtils.UnwrapObject( parameters ) );
        }

        /// <summary>
        /// BuildChannelListener comes in four parameter shapes: none, a base address, base plus
        /// relative address, and those plus ListenUriMode. Each shape is offered once with an
        /// ObjectArray and once with a BindingParameterCollection, eight overloads in all. In every
        /// one, the second type array lines up one to one with the values passed after it.
        /// </summary>
        [DispId(29)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof( object[] ) }), ClrUtils.UnwrapObject( parameters) );
        }

        /// <summary>
        /// For example, with a base address and an ObjectArray, the type array is {Uri, object[]},
        /// and the values are listenUriBaseAddress and the unwrapped array, in that order.
        /// </summary>
        [DispId(30)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(object[]) }), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));
        }

        [DispId(31)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(object[]) }), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));
        }

        [DispId(32)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string),typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[]) }), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));
        }

        [DispId(33)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), parameters);
        }

        [DispId(34)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof( System.ServiceModel.Channels.BindingParameterCollection ) }), listenUriBaseAddress, parameters);
        }

        [DispId(35)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), listenUriBaseAddress, listenUriRelativeAddress, parameters);
        }

        [DispId(36)]
        public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
        }

        /// <summary>
        /// The CanBuild methods ask the WCF binding whether it could build the given channel type
        /// with these parameters and return its answer, without building anything.
        /// </summary>
        [DispId(37)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), ClrUtils.UnwrapObject(parameters) );
        }

        [DispId(38)]
        public bool CanBuildChannelFactory(Type TChannel, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), parameters);
        }

        [DispId(39)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), ClrUtils.UnwrapObject( parameters ) );
        }

        [DispId(40)]
        public bool CanBuildChannelListener(Type TChannel, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), parameters);
        }

        /// <summary>
        /// Returns the property typed as object. GetProperty_ below makes the same WCF call but
        /// asks for a ClrObject result; it needs a different name because C# overloads cannot
        /// differ by return type alone.
        /// </summary>
        [DispId(41)]
        public object GetProperty( Type T, Channels.BindingParameterCollection parameters )
        {
            return _instance.InvokeGenericMethod<object>("GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }),parameters);
        }

        [DispId(42)]
        public ClrObject GetProperty_(Type T, Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }),parameters);
        }

        [DispId(43)]
        public bool ShouldSerializeName()
        {
            return _WSHttpBinding.ShouldSerializeName();
        }
        [DispId(44)]
        public bool ShouldSerializeNamespace()
        {
            return _WSHttpBinding.ShouldSerializeNamespace();
        }



        /// <summary>
        /// The text comes from the wrapped binding, so a wrapper prints as the binding it holds.
        /// </summary>
        [DispId(45)]
        public override string ToString()
        {
            return _WSHttpBinding.ToString();
        }
        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject before handing it to the wrapped
        /// binding's Equals; the ClrObject overload below does the same.
        /// </summary>
        [DispId(46)]
        public override bool Equals(object obj)
        {
            return _WSHttpBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(47)]
        public bool Equals(ClrObject obj)
        {
            return _WSHttpBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(48)]
        public override int GetHashCode()
        {
            return _WSHttpBinding.GetHashCode();
        }
        /// <summary>
        /// AsWSHttpBindingBase and the two interface methods below hand this same binding to
        /// ClrUtils.Wrap with a different wrapper type, for callers that work through the base
        /// class or those interfaces.
        /// </summary>
        [DispId(49)]
        public VallaRel.ServiceModel.WSHttpBindingBase AsWSHttpBindingBase()
        {
            return ClrUtils.Wrap<WSHttpBindingBase>(_WSHttpBinding);
        }
        [DispId(50)]
        public VallaRel.ServiceModel.IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_WSHttpBinding);
        }
        [DispId(51)]
        public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            return ClrUtils.Wrap<Channels.IBindingRuntimePreferences>(_WSHttpBinding);
        }
        /// <summary>
        /// Hides object.GetType with a non-virtual method returning the wrapped binding's runtime
        /// type. A caller holding this class sees System.ServiceModel.WSHttpBinding, while a call
        /// through an object reference still reaches the inherited method and gets the wrapper's
        /// type.
        /// </summary>
        [DispId(52)]
        public Type GetType()
        {
            return _WSHttpBinding.GetType();
        }
        /// <summary>
        /// base.GetType reaches object.GetType here, so this returns the wrapper's own runtime
        /// type, VallaRel.ServiceModel.WSHttpBinding or a subclass of it.
        /// </summary>
        [DispId(53)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the live WCF instance, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(54)]
        public object Unwrap()
        {
            return _WSHttpBinding;
        }
        [DispId(55)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WSHttpBinding);
        }
        /// <summary>
        /// Calls ClrUtils.AsClrObject on every call, whereas _instance calls it once and keeps the
        /// result.
        /// </summary>
        [DispId(56)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WSHttpBinding);
        }
    }
}
