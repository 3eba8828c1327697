/*
 * Exposes a WCF System.ServiceModel.NetMsmqBinding to late-bound COM-style callers. It holds one
 * framework binding and forwards every property, ShouldSerialize method and override straight to
 * it. Implicit conversions move between the wrapper, the framework binding and the generic
 * ClrObject handle, and each maps null to null. The generic framework methods
 * (BuildChannelFactory, BuildChannelListener, the CanBuild checks and GetProperty) take their
 * generic argument as a runtime Type. They are therefore reached through a lazily cached ClrObject
 * and InvokeGenericMethod, which picks the overload from a generic-argument array and a
 * parameter-type array. The binding is assigned only in constructors, so the cached handle and the
 * forwarded calls refer to the same object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Each public member carries a DispId from 0 through 60 with no gaps, which fixes the dispatch
    /// identifier a late-bound IDispatch caller uses to reach it. Renumbering or reordering them
    /// changes what existing callers invoke.
    /// </summary>
    public class NetMsmqBinding : IClrObject
    {
        /// <summary>
        /// The framework binding that every member reads from and writes to. It is assigned only in
        /// a constructor and never replaced, so converting back to the framework type returns this
        /// exact reference.
        /// </summary>
        private System.ServiceModel.NetMsmqBinding _NetMsmqBinding;
        /// <summary>
        /// Backing field for the _instance property; it stays null until a generic-method wrapper
        /// first needs the handle.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the given reference without copying it, so changes made through this wrapper are
        /// seen by every other holder of the same binding. The implicit conversions check for null
        /// before calling this, so they never wrap a null binding.
        /// </summary>
        public NetMsmqBinding(System.ServiceModel.NetMsmqBinding netMsmqBinding)
        {
            this._NetMsmqBinding = netMsmqBinding;
        }

        public NetMsmqBinding()
        {
            this._NetMsmqBinding = new System.ServiceModel.NetMsmqBinding();
        }

        /// <summary>
        /// The framework constructor looks up the binding configuration with this name in the
        /// application's configuration.
        /// </summary>
        public NetMsmqBinding(string configurationName)
        {
            this._NetMsmqBinding = new System.ServiceModel.NetMsmqBinding(configurationName);
        }

        public NetMsmqBinding(System.ServiceModel.NetMsmqSecurityMode securityMode)
        {
            this._NetMsmqBinding = new System.ServiceModel.NetMsmqBinding(securityMode);
        }

        /// <summary>
        /// Recovers the framework binding from the MsmqBindingBase wrapper with ClrUtils.UnWrap
        /// typed as NetMsmqBinding, then hands it to the wrapping constructor above.
        /// </summary>
        public NetMsmqBinding(MsmqBindingBase msmqbindingbase) : this(ClrUtils.UnWrap<System.ServiceModel.NetMsmqBinding>(msmqbindingbase))
        {
        }

        /// <summary>
        /// Allocates a new wrapper on every conversion, so two conversions of one binding give two
        /// distinct wrapper objects. GetHashCode still returns the same value for both because it
        /// delegates to the binding.
        /// </summary>
        public static implicit operator NetMsmqBinding(System.ServiceModel.NetMsmqBinding netMsmqBinding)
        {
            if (netMsmqBinding != null)
            {
                return new NetMsmqBinding(netMsmqBinding);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored reference itself rather than a copy, so framework code receiving
        /// it acts on the same binding this wrapper edits.
        /// </summary>
        public static implicit operator System.ServiceModel.NetMsmqBinding(NetMsmqBinding netMsmqBinding)
        {
            if (netMsmqBinding != null)
            {
                return netMsmqBinding._NetMsmqBinding;
            }
            return null;
        }

        /// <summary>
        /// Takes the object held by the handle and casts it directly to the framework binding. The
        /// cast throws InvalidCastException if the handle holds any other type; it does not return
        /// null.
        /// </summary>
        public static implicit operator NetMsmqBinding(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NetMsmqBinding((System.ServiceModel.NetMsmqBinding)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds the handle from the framework binding, not from this wrapper, so whoever receives
        /// it holds the binding itself.
        /// </summary>
        public static implicit operator ClrObject(NetMsmqBinding netMsmqBinding)
        {
            if (netMsmqBinding != null)
            {
                return ClrUtils.AsClrObject(netMsmqBinding._NetMsmqBinding);
            }
            return null;
        }

        [DispId(0)]
        public System.ServiceModel.QueueTransferProtocol QueueTransferProtocol
        {
            get
            {
                return _NetMsmqBinding.QueueTransferProtocol;
            }
            set
            {
                _NetMsmqBinding.QueueTransferProtocol = value;
            }
        }

        /// <summary>
        /// The wrapper and framework quota types differ, so the getter and setter cast in opposite
        /// directions. The same pattern appears in Security, EnvelopeVersion, the TimeSpan and Uri
        /// properties, and MessageVersion.
        /// </summary>
        [DispId(1)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get
            {
                return (VallaRel.Xml.XmlDictionaryReaderQuotas)_NetMsmqBinding.ReaderQuotas;
            }
            set
            {
                _NetMsmqBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value;
            }
        }

        [DispId(2)]
        public NetMsmqSecurity Security
        {
            get
            {
                return (NetMsmqSecurity)_NetMsmqBinding.Security;
            }
            set
            {
                _NetMsmqBinding.Security = (System.ServiceModel.NetMsmqSecurity)value;
            }
        }

        /// <summary>
        /// Get-only, as are Scheme and MessageVersion, so late-bound callers can read these values
        /// but cannot assign them.
        /// </summary>
        [DispId(3)]
        public EnvelopeVersion EnvelopeVersion
        {
            get
            {
                return (EnvelopeVersion)_NetMsmqBinding.EnvelopeVersion;
            }
        }

        [DispId(4)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _NetMsmqBinding.MaxBufferPoolSize;
            }
            set
            {
                _NetMsmqBinding.MaxBufferPoolSize = value;
            }
        }

        [DispId(5)]
        public bool UseActiveDirectory
        {
            get
            {
                return _NetMsmqBinding.UseActiveDirectory;
            }
            set
            {
                _NetMsmqBinding.UseActiveDirectory = value;
            }
        }

        [DispId(6)]
        public TimeSpan ValidityDuration
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.ValidityDuration;
            }
            set
            {
                _NetMsmqBinding.ValidityDuration = (System.TimeSpan)value;
            }
        }

        [DispId(7)]
        public Uri CustomDeadLetterQueue
        {
            get
            {
                return (Uri)_NetMsmqBinding.CustomDeadLetterQueue;
            }
            set
            {
                _NetMsmqBinding.CustomDeadLetterQueue = (System.Uri)value;
            }
        }

        [DispId(8)]
        public System.ServiceModel.DeadLetterQueue DeadLetterQueue
        {
            get
            {
                return _NetMsmqBinding.DeadLetterQueue;
            }
            set
            {
                _NetMsmqBinding.DeadLetterQueue = (System.ServiceModel.DeadLetterQueue)value;
            }
        }

        [DispId(9)]
        public bool Durable
        {
            get
            {
                return _NetMsmqBinding.Durable;
            }
            set
            {
                _NetMsmqBinding.Durable = value;
            }
        }

        [DispId(10)]
        public bool ExactlyOnce
        {
            get
            {
                return _NetMsmqBinding.ExactlyOnce;
            }
            set
            {
                _NetMsmqBinding.ExactlyOnce = value;
            }
        }

        [DispId(11)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _NetMsmqBinding.MaxReceivedMessageSize;
            }
            set
            {
                _NetMsmqBinding.MaxReceivedMessageSize = value;
            }
        }

        [DispId(12)]
        public int ReceiveRetryCount
        {
            get
            {
                return _NetMsmqBinding.ReceiveRetryCount;
            }
            set
            {
                _NetMsmqBinding.ReceiveRetryCount = value;
            }
        }

        [DispId(13)]
        public int MaxRetryCycles
        {
            get
            {
                return _NetMsmqBinding.MaxRetryCycles;
            }
            set
            {
                _NetMsmqBinding.MaxRetryCycles = value;
            }
        }

        [DispId(14)]
        public bool ReceiveContextEnabled
        {
            get
            {
                return _NetMsmqBinding.ReceiveContextEnabled;
            }
            set
            {
                _NetMsmqBinding.ReceiveContextEnabled = value;
            }
        }

        [DispId(15)]
        public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling
        {
            get
            {
                return _NetMsmqBinding.ReceiveErrorHandling;
            }
            set
            {
                _NetMsmqBinding.ReceiveErrorHandling = (System.ServiceModel.ReceiveErrorHandling)value;
            }
        }

        [DispId(16)]
        public TimeSpan RetryCycleDelay
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.RetryCycleDelay;
            }
            set
            {
                _NetMsmqBinding.RetryCycleDelay = (System.TimeSpan)value;
            }
        }

        [DispId(17)]
        public string Scheme
        {
            get
            {
                return _NetMsmqBinding.Scheme;
            }
        }

        [DispId(18)]
        public TimeSpan TimeToLive
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.TimeToLive;
            }
            set
            {
                _NetMsmqBinding.TimeToLive = (System.TimeSpan)value;
            }
        }

        [DispId(19)]
        public bool UseSourceJournal
        {
            get
            {
                return _NetMsmqBinding.UseSourceJournal;
            }
            set
            {
                _NetMsmqBinding.UseSourceJournal = value;
            }
        }

        [DispId(20)]
        public bool UseMsmqTracing
        {
            get
            {
                return _NetMsmqBinding.UseMsmqTracing;
            }
            set
            {
                _NetMsmqBinding.UseMsmqTracing = value;
            }
        }

        [DispId(21)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.CloseTimeout;
            }
            set
            {
                _NetMsmqBinding.CloseTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(22)]
        public string Name
        {
            get
            {
                return _NetMsmqBinding.Name;
            }
            set
            {
                _NetMsmqBinding.Name = value;
            }
        }

        [DispId(23)]
        public string Namespace
        {
            get
            {
                return _NetMsmqBinding.Namespace;
            }
            set
            {
                _NetMsmqBinding.Namespace = value;
            }
        }

        [DispId(24)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.OpenTimeout;
            }
            set
            {
                _NetMsmqBinding.OpenTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(25)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.ReceiveTimeout;
            }
            set
            {
                _NetMsmqBinding.ReceiveTimeout = (System.TimeSpan)value;
            }
        }

        [DispId(26)]
        public Channels.MessageVersion MessageVersion
        {
            get
            {
                return (Channels.MessageVersion)_NetMsmqBinding.MessageVersion;
            }
        }

        [DispId(27)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan)_NetMsmqBinding.SendTimeout;
            }
            set
            {
                _NetMsmqBinding.SendTimeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Returns the framework binding's own decision on whether ReaderQuotas should be
        /// serialized; no logic is added here.
        /// </summary>
        [DispId(28)]
        public bool ShouldSerializeReaderQuotas()
        {
            return _NetMsmqBinding.ShouldSerializeReaderQuotas();
        }

        [DispId(29)]
        public bool ShouldSerializeSecurity()
        {
            return _NetMsmqBinding.ShouldSerializeSecurity();
        }

        /// <summary>
        /// Converts the framework's element collection to the wrapper collection type. Each call
        /// asks the binding to build the elements again.
        /// </summary>
        [DispId(30)]
        public BindingElementCollection CreateBindingElements()
        {
            return (BindingElementCollection)_NetMsmqBinding.CreateBindingElements();
        }

        /// <summary>
        /// The framework method is generic over TChannel, so it is reached through
        /// _instance.InvokeGenericMethod. The first type array supplies TChannel. The second names
        /// the parameter types, so the Object[] overload is chosen. The ObjectArray wrapper is
        /// unwrapped to the raw array passed as the single argument.
        /// </summary>
        [DispId(31)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(Object[])), ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// Makes the same call, but the parameter-type array names BindingParameterCollection,
        /// which selects the collection overload. The collection is passed with no explicit unwrap
        /// call.
        /// </summary>
        [DispId(32)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        /// <summary>
        /// The listener overloads follow the factory pattern. Here the single parameter type
        /// Object[] selects the overload that takes only binding parameters.
        /// </summary>
        [DispId(33)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(Object[])), ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// The parameter-type array must list types in the same order as the arguments that follow
        /// it. Here Uri, then Object[], matches listenUriBaseAddress, then the unwrapped
        /// parameters.
        /// </summary>
        [DispId(34)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(Object[])), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));
        }

        [DispId(35)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(Object[])), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// Example: the types Uri, String, ListenUriMode and Object[] line up with
        /// listenUriBaseAddress, listenUriRelativeAddress, listenUriMode and the unwrapped array.
        /// Dropping or reordering one type would make the lookup match a different overload, or
        /// none.
        /// </summary>
        [DispId(36)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(Object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// The next four listener overloads mirror the four Object[] ones above. Each ends with
        /// BindingParameterCollection as its last parameter type and passes the collection as
        /// given.
        /// </summary>
        [DispId(37)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        [DispId(38)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);
        }

        [DispId(39)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);
        }

        [DispId(40)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
        }

        /// <summary>
        /// The CanBuild checks use the same generic invocation and return the boolean the framework
        /// method produces for the given TChannel and parameters.
        /// </summary>
        [DispId(41)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(Object[])), ClrUtils.UnwrapObject(parameters));
        }

        [DispId(42)]
        public bool CanBuildChannelFactory(Type TChannel, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        [DispId(43)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(Object[])), ClrUtils.UnwrapObject(parameters));
        }

        [DispId(44)]
        public bool CanBuildChannelListener(Type TChannel, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        /// <summary>
        /// GetProperty and GetProperty_ make the identical call and differ only in the result type
        /// requested from InvokeGenericMethod: object here, ClrObject in the next method. The
        /// trailing underscore is needed because C# cannot overload on return type alone.
        /// </summary>
        [DispId(45)]
        public object GetProperty(Type T, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        [DispId(46)]
        public VallaRel.ClrObject GetProperty_(Type T, BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
        }

        /// <summary>
        /// Creates the ClrObject handle on first access and caches it, so every later generic call
        /// reuses that first handle. It is internal, so code outside the assembly reaches the
        /// generic methods only through the public wrappers above.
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
        /// Like the other ShouldSerialize methods, this returns the framework binding's answer for
        /// Name; the next method does the same for Namespace.
        /// </summary>
        [DispId(47)]
        public bool ShouldSerializeName()
        {
            return _NetMsmqBinding.ShouldSerializeName();
        }

        [DispId(48)]
        public bool ShouldSerializeNamespace()
        {
            return _NetMsmqBinding.ShouldSerializeNamespace();
        }

        [DispId(49)]
        public override string ToString()
        {
            return _NetMsmqBinding.ToString();
        }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject before delegating, so the binding's Equals
        /// receives the unwrapped object rather than the wrapper, and the binding's own Equals
        /// decides the result.
        /// </summary>
        [DispId(50)]
        public override bool Equals(object obj)
        {
            return _NetMsmqBinding.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject handles; it takes the same unwrap-then-delegate path.
        /// </summary>
        [DispId(51)]
        public bool Equals(ClrObject obj)
        {
            return _NetMsmqBinding.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the binding, so the hash follows the underlying object rather than this
        /// wrapper instance.
        /// </summary>
        [DispId(52)]
        public override int GetHashCode()
        {
            return _NetMsmqBinding.GetHashCode();
        }

        /// <summary>
        /// Wraps the same framework binding as its MsmqBindingBase base type. The three As methods
        /// give base-class and interface views of this one binding object.
        /// </summary>
        [DispId(53)]
        public MsmqBindingBase AsMsmqBindingBase()
        {
            return ClrUtils.Wrap<MsmqBindingBase>(_NetMsmqBinding);
        }

        [DispId(54)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_NetMsmqBinding);
        }

        [DispId(55)]
        public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_NetMsmqBinding);
        }

        /// <summary>
        /// Reports the wrapped binding's runtime type, cast to the wrapper Type, rather than the
        /// type of this wrapper.
        /// </summary>
        [DispId(56)]
        public Type GetType()
        {
            return (Type)_NetMsmqBinding.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper's own
        /// runtime type. It is the counterpart of GetType above, which reports the binding's type.
        /// </summary>
        [DispId(57)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored binding reference with no copy, for callers that need the raw
        /// framework object.
        /// </summary>
        [DispId(58)]
        public object Unwrap()
        {
            return _NetMsmqBinding;
        }

        /// <summary>
        /// Passes the framework binding to ClrUtils.AsPointer, not the wrapper.
        /// </summary>
        [DispId(59)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetMsmqBinding);
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on every invocation; the _instance property keeps its first
        /// result for the generic-method wrappers to reuse.
        /// </summary>
        [DispId(60)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetMsmqBinding);
        }
    }
}
