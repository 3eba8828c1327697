/*
 * Exposes the WCF MSMQ integration binding and its security settings through wrapper classes whose
 * members carry COM dispatch ids, so a caller can drive the binding without handling the framework
 * types directly. Each wrapper holds one framework object, set in a constructor, and forwards its
 * properties and most methods straight to it. Nested values such as the security settings are
 * converted to their wrapper types on the way out and back on the way in. Implicit operators
 * convert between a wrapper, the framework object it holds and a ClrObject handle, and each maps
 * null to null. The binding's generic channel methods get their type argument as a runtime Type,
 * so they are invoked by name through a lazily created ClrObject handle of the wrapped binding.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.MsmqIntegration;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.MsmqIntegration
{
    /// <summary>
    /// Wraps one framework MsmqIntegrationBinding. The field is assigned only in constructors, so
    /// every member reads and writes that same instance, and changes made through the wrapper show
    /// up on the framework object and the reverse.
    /// </summary>
    public class MsmqIntegrationBinding : IClrObject
    {
        private System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding _MsmqIntegrationBinding;
        /// <summary>
        /// Caches the handle built by the _instance property. It stays valid for the wrapper's
        /// lifetime because the wrapped binding is never replaced after construction.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the given binding by reference rather than copying it. A null argument is
        /// accepted here, after which any forwarding member throws NullReferenceException on first
        /// use.
        /// </summary>
        public MsmqIntegrationBinding(System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding msmqIntegrationBinding)
        {
            _MsmqIntegrationBinding = msmqIntegrationBinding;
        }

        /// <summary>
        /// Creates a fresh framework binding with the framework's default settings.
        /// </summary>
        public MsmqIntegrationBinding()
        {
            _MsmqIntegrationBinding = new System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding();
        }

        /// <summary>
        /// Lets the framework constructor load the binding's settings from the named binding
        /// configuration.
        /// </summary>
        public MsmqIntegrationBinding(string configurationName)
        {
            _MsmqIntegrationBinding = new
            System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding(configurationName);
        }

        /// <summary>
        /// Passes the security mode to the framework constructor, which applies it to the new
        /// binding's security settings.
        /// </summary>
        public MsmqIntegrationBinding(System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurityMode securityMode)
        {
            _MsmqIntegrationBinding = new
            System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding(securityMode);
        }

        /// <summary>
        /// Extracts a framework binding from the MsmqBindingBase value through ClrUtils.UnWrap,
        /// then chains to the storing constructor, so the result wraps whatever UnWrap returns,
        /// null included.
        /// </summary>
        public MsmqIntegrationBinding(MsmqBindingBase msmqbindingbase) : this(ClrUtils.UnWrap<System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding>(msmqbindingbase))
        {
        }
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same binding twice gives two
        /// distinct wrapper objects around one framework binding.
        /// </summary>
        public static implicit operator MsmqIntegrationBinding(System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding msmqIntegrationBinding)
        {
            if (msmqIntegrationBinding is object)
            {
                return new MsmqIntegrationBinding(msmqIntegrationBinding);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the held framework object itself, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding(MsmqIntegrationBinding msmqIntegrationBinding)
        {
            if (msmqIntegrationBinding != null)
            {
                return msmqIntegrationBinding._MsmqIntegrationBinding;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unwraps the handle with ClrUtils.UnwrapObject and applies an explicit cast, so a handle
        /// to any other type raises InvalidCastException instead of giving null. Only a null handle
        /// gives a null wrapper.
        /// </summary>
        public static implicit operator MsmqIntegrationBinding(ClrObject rObject)
        {
            if ((rObject) != (null))
            {
                return (new MsmqIntegrationBinding((System.ServiceModel.MsmqIntegration.MsmqIntegrationBinding)ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Builds the handle from the wrapped framework binding rather than from the wrapper
        /// itself.
        /// </summary>
        public static implicit operator ClrObject(MsmqIntegrationBinding msmqIntegrationBinding)
        {
            if (msmqIntegrationBinding != null)
            {
                return (ClrUtils.AsClrObject(msmqIntegrationBinding._MsmqIntegrationBinding));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Serves as the target of the name-based generic calls below. It is created on first use
        /// and then reused, so repeated channel calls do not rebuild it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if ((_Instance) == (null))
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }
        /// <summary>
        /// Each DispId gives a member a fixed dispatch identifier, numbered from 0 within this
        /// class. Callers that bind late by id depend on these numbers, so a new member should take
        /// the next free number rather than renumber existing ones.
        /// </summary>
        [DispId(0)]
        public MsmqIntegrationSecurity Security
        {
            // The getter goes through MsmqIntegrationSecurity's implicit conversion, which wraps
            // the framework security object. The setter's cast returns the object held by the
            // wrapper. Both sides therefore work on the binding's own security object rather than
            // a copy.
            get => (MsmqIntegrationSecurity)_MsmqIntegrationBinding.Security;
            set => _MsmqIntegrationBinding.Security = (System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity)value;
        }

        [DispId(1)]
        public System.ServiceModel.MsmqIntegration.MsmqMessageSerializationFormat SerializationFormat
        {
            // The property uses the framework enum type directly, so values pass through
            // unchanged.
            get => _MsmqIntegrationBinding.SerializationFormat;
            set => _MsmqIntegrationBinding.SerializationFormat = value;
        }

        [DispId(2)]
        public TimeSpan ValidityDuration
        {
            get => (TimeSpan)_MsmqIntegrationBinding.ValidityDuration;
            set => _MsmqIntegrationBinding.ValidityDuration = (System.TimeSpan)value;
        }

        [DispId(3)]
        public Uri CustomDeadLetterQueue
        {
            get => (Uri)_MsmqIntegrationBinding.CustomDeadLetterQueue;
            set => _MsmqIntegrationBinding.CustomDeadLetterQueue = (System.Uri)value;
        }

        [DispId(4)]
        public System.ServiceModel.DeadLetterQueue DeadLetterQueue
        {
            get => _MsmqIntegrationBinding.DeadLetterQueue;
            set => _MsmqIntegrationBinding.DeadLetterQueue = value;
        }

        [DispId(5)]
        public bool Durable
        {
            get => _MsmqIntegrationBinding.Durable;
            set => _MsmqIntegrationBinding.Durable = value;
        }

        [DispId(6)]
        public bool ExactlyOnce
        {
            get => _MsmqIntegrationBinding.ExactlyOnce;
            set => _MsmqIntegrationBinding.ExactlyOnce = value;
        }

        [DispId(7)]
        public long MaxReceivedMessageSize
        {
            get => _MsmqIntegrationBinding.MaxReceivedMessageSize;
            set => _MsmqIntegrationBinding.MaxReceivedMessageSize = value;
        }

        [DispId(8)]
        public int ReceiveRetryCount
        {
            get => _MsmqIntegrationBinding.ReceiveRetryCount;
            set => _MsmqIntegrationBinding.ReceiveRetryCount = value;
        }

        [DispId(9)]
        public int MaxRetryCycles
        {
            get => _MsmqIntegrationBinding.MaxRetryCycles;
            set => _MsmqIntegrationBinding.MaxRetryCycles = value;
        }

        [DispId(10)]
        public bool ReceiveContextEnabled
        {
            get => _MsmqIntegrationBinding.ReceiveContextEnabled;
            set => _MsmqIntegrationBinding.ReceiveContextEnabled = value;
        }

        [DispId(11)]
        public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling
        {
            get => _MsmqIntegrationBinding.ReceiveErrorHandling;
            set => _MsmqIntegrationBinding.ReceiveErrorHandling = value;
        }

        [DispId(12)]
        public TimeSpan RetryCycleDelay
        {
            get => (TimeSpan)_MsmqIntegrationBinding.RetryCycleDelay;
            set => _MsmqIntegrationBinding.RetryCycleDelay = (System.TimeSpan)value;
        }

        /// <summary>
        /// Read-only, because the scheme is fixed by the framework binding.
        /// </summary>
        [DispId(13)]
        public string Scheme => _MsmqIntegrationBinding.Scheme;

        [DispId(14)]
        public TimeSpan TimeToLive
        {
            get => (TimeSpan)_MsmqIntegrationBinding.TimeToLive;
            set => _MsmqIntegrationBinding.TimeToLive = (System.TimeSpan)value;
        }

        [DispId(15)]
        public bool UseSourceJournal
        {
            get => _MsmqIntegrationBinding.UseSourceJournal;
            set => _MsmqIntegrationBinding.UseSourceJournal = value;
        }

        [DispId(16)]
        public bool UseMsmqTracing
        {
            get => _MsmqIntegrationBinding.UseMsmqTracing;
            set => _MsmqIntegrationBinding.UseMsmqTracing = value;
        }

        [DispId(17)]
        public TimeSpan CloseTimeout
        {
            get => (TimeSpan)_MsmqIntegrationBinding.CloseTimeout;
            set => _MsmqIntegrationBinding.CloseTimeout = (System.TimeSpan)value;
        }

        [DispId(18)]
        public string Name
        {
            get => _MsmqIntegrationBinding.Name;
            set => _MsmqIntegrationBinding.Name = value;
        }

        [DispId(19)]
        public string Namespace
        {
            get => _MsmqIntegrationBinding.Namespace;
            set => _MsmqIntegrationBinding.Namespace = value;
        }

        [DispId(20)]
        public TimeSpan OpenTimeout
        {
            get => (TimeSpan)_MsmqIntegrationBinding.OpenTimeout;
            set => _MsmqIntegrationBinding.OpenTimeout = (System.TimeSpan)value;
        }

        [DispId(21)]
        public TimeSpan ReceiveTimeout
        {
            get => (TimeSpan)_MsmqIntegrationBinding.ReceiveTimeout;
            set => _MsmqIntegrationBinding.ReceiveTimeout = (System.TimeSpan)value;
        }

        /// <summary>
        /// Read-only. The cast converts the framework message version to the MessageVersion type
        /// named in this signature.
        /// </summary>
        [DispId(22)]
        public MessageVersion MessageVersion => (MessageVersion)_MsmqIntegrationBinding.MessageVersion;

        [DispId(23)]
        public TimeSpan SendTimeout
        {
            get => (TimeSpan)_MsmqIntegrationBinding.SendTimeout;
            set => _MsmqIntegrationBinding.SendTimeout = (System.TimeSpan)value;
        }

        [DispId(24)]
        public bool ShouldSerializeSecurity() => _MsmqIntegrationBinding.ShouldSerializeSecurity();

        /// <summary>
        /// The framework builds the element collection from the current property values, so
        /// settings changed later require another call. The result is cast to the collection type
        /// named in the signature.
        /// </summary>
        [DispId(25)]
        public BindingElementCollection CreateBindingElements() => (BindingElementCollection)_MsmqIntegrationBinding.CreateBindingElements();

        /// <summary>
        /// The framework method is generic, and its channel type arrives only as a runtime Type, so
        /// the call goes by name through the cached handle. The first array supplies the generic
        /// type argument, the second lists the parameter types that pick the overload, and the last
        /// holds the argument values. Here the ObjectArray is unwrapped so the value matches the
        /// object[] parameter type.
        /// </summary>
        [DispId(26)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters) => this._instance.InvokeGenericMethod<GenericIChannelFactory>(nameof(BuildChannelFactory), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(object[]))), new object[] {(ClrUtils.UnwrapObject(parameters)) });

        /// <summary>
        /// Selects the overload that takes a BindingParameterCollection. The argument is passed as
        /// given rather than unwrapped.
        /// </summary>
        [DispId(27)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<GenericIChannelFactory>(nameof(BuildChannelFactory), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {parameters });

        /// <summary>
        /// This is the listener counterpart of the factory call. The ObjectArray is again unwrapped
        /// to match the object[] overload.
        /// </summary>
        [DispId(28)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(object[]))), new object[] {(ClrUtils.UnwrapObject(parameters)) });

        /// <summary>
        /// The base address sits in the argument list at the same position as its Uri entry in the
        /// parameter-type array. The two arrays must stay in step, since the types choose the
        /// overload that the values are bound to.
        /// </summary>
        [DispId(29)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[]))), new object[] {listenUriBaseAddress, (ClrUtils.UnwrapObject(parameters)) });

        /// <summary>
        /// Adds the relative address as a string between the base address and the parameters, at
        /// the same place in both arrays.
        /// </summary>
        [DispId(30)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[]))), new object[] {listenUriBaseAddress, listenUriRelativeAddress, (ClrUtils.UnwrapObject(parameters)) });

        /// <summary>
        /// Casts the listen mode to the framework ListenUriMode so that the value matches the type
        /// declared for that overload position.
        /// </summary>
        [DispId(31)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ListenUriMode listenUriMode, ObjectArray parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[]))), new object[] {listenUriBaseAddress, listenUriRelativeAddress, (System.ServiceModel.Description.ListenUriMode)listenUriMode, (ClrUtils.UnwrapObject(parameters)) });

        [DispId(32)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {parameters });

        [DispId(33)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {listenUriBaseAddress, parameters });

        [DispId(34)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {listenUriBaseAddress, listenUriRelativeAddress, parameters });

        /// <summary>
        /// This is the widest listener overload: base address, relative address, mode and parameter
        /// collection, listed in the same order in the type and value arrays.
        /// </summary>
        [DispId(35)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ListenUriMode listenUriMode, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<GenericIChannelListener>(nameof(BuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {listenUriBaseAddress, listenUriRelativeAddress, (System.ServiceModel.Description.ListenUriMode)listenUriMode, parameters });

        /// <summary>
        /// Reports whether a factory can be built for the given channel type. The boolean comes
        /// back through the same name-based generic call, with the ObjectArray unwrapped.
        /// </summary>
        [DispId(36)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters) => this._instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelFactory), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(object[]))), new object[] {(ClrUtils.UnwrapObject(parameters)) });

        [DispId(37)]
        public bool CanBuildChannelFactory(Type TChannel, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelFactory), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {parameters });

        [DispId(38)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters) => this._instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(object[]))), new object[] {(ClrUtils.UnwrapObject(parameters)) });

        [DispId(39)]
        public bool CanBuildChannelListener(Type TChannel, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<bool>(nameof(CanBuildChannelListener), (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {parameters });

        /// <summary>
        /// Both GetProperty members invoke the same framework GetProperty method with T as its type
        /// argument. This one asks for the result as a plain object.
        /// </summary>
        [DispId(40)]
        public object GetProperty(Type T, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<object>(nameof(GetProperty), (ClrUtils.CreateTypeArray(T)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {parameters });

        /// <summary>
        /// The trailing underscore keeps this member apart from the one above, whose parameter list
        /// is identical. It requests the result as a ClrObject handle instead.
        /// </summary>
        [DispId(41)]
        public ClrObject GetProperty_(Type T, BindingParameterCollection parameters) => this._instance.InvokeGenericMethod<ClrObject>(nameof(GetProperty), (ClrUtils.CreateTypeArray(T)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection))), new object[] {parameters });

        [DispId(42)]
        public bool ShouldSerializeName() => _MsmqIntegrationBinding.ShouldSerializeName();

        [DispId(43)]
        public bool ShouldSerializeNamespace() => _MsmqIntegrationBinding.ShouldSerializeNamespace();

        /// <summary>
        /// Returns the framework binding's text, not a description of the wrapper.
        /// </summary>
        [DispId(44)]
        public override string ToString() => ((object)_MsmqIntegrationBinding).ToString();

        /// <summary>
        /// Equality is delegated to the wrapped binding. The argument is first passed through
        /// ClrUtils.UnwrapObject, and the result goes to the framework object's own Equals.
        /// </summary>
        [DispId(45)]
        public override bool Equals(object obj) => ((object)_MsmqIntegrationBinding).Equals(ClrUtils.UnwrapObject(obj));

        [DispId(46)]
        public bool Equals(ClrObject obj) => ((object)_MsmqIntegrationBinding).Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Takes the hash from the same framework object that Equals uses, so the two stay
        /// consistent.
        /// </summary>
        [DispId(47)]
        public override int GetHashCode() => ((object)_MsmqIntegrationBinding).GetHashCode();

        /// <summary>
        /// Re-wraps the same framework binding through ClrUtils.Wrap as the MsmqBindingBase type,
        /// giving access to the members offered on that view.
        /// </summary>
        [DispId(48)]
        public MsmqBindingBase AsMsmqBindingBase() => (ClrUtils.Wrap<MsmqBindingBase>(_MsmqIntegrationBinding));

        /// <summary>
        /// AsIDefaultCommunicationTimeouts and AsIBindingRuntimePreferences work the same way,
        /// wrapping the framework binding as the named interface type through ClrUtils.Wrap.
        /// </summary>
        [DispId(49)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() => (ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_MsmqIntegrationBinding));

        [DispId(50)]
        public IBindingRuntimePreferences AsIBindingRuntimePreferences() => (ClrUtils.Wrap<IBindingRuntimePreferences>(_MsmqIntegrationBinding));

        /// <summary>
        /// Hides object.GetType and reports the framework binding's type. The wrapper's own runtime
        /// type comes from GetWrappedType, which calls base.GetType.
        /// </summary>
        [DispId(51)]
        public Type GetType() => (Type)((object)_MsmqIntegrationBinding).GetType();

        [DispId(52)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Hands out the framework binding itself, the same reference the implicit conversion
        /// returns.
        /// </summary>
        [DispId(53)]
        public object Unwrap() => _MsmqIntegrationBinding;

        [DispId(54)]
        public IntPtr AsPointer() => (ClrUtils.AsPointer(_MsmqIntegrationBinding));

        /// <summary>
        /// Unlike the _instance property, this calls ClrUtils on every call and caches nothing.
        /// </summary>
        [DispId(55)]
        public ClrObject AsClrObject() => (ClrUtils.AsClrObject(_MsmqIntegrationBinding));
    }

    /// <summary>
    /// Wraps one framework MsmqIntegrationSecurity in the same way as the binding wrapper. It has
    /// no cached handle because it makes no name-based generic calls.
    /// </summary>
    public class MsmqIntegrationSecurity : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors. The storing constructor accepts null, after which member
        /// access throws NullReferenceException.
        /// </summary>
        private System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity _MsmqIntegrationSecurity;

        public MsmqIntegrationSecurity(System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity msmqIntegrationSecurity)
        {
            _MsmqIntegrationSecurity = msmqIntegrationSecurity;
        }

        public MsmqIntegrationSecurity()
        {
            _MsmqIntegrationSecurity = new System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity();
        }
        /// <summary>
        /// The binding's Security getter goes through this operator, so each read of that property
        /// yields a new wrapper around the same framework security object.
        /// </summary>
        public static implicit operator MsmqIntegrationSecurity(System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity msmqIntegrationSecurity)
        {
            if (msmqIntegrationSecurity is object)
            {
                return new MsmqIntegrationSecurity(msmqIntegrationSecurity);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The binding's Security setter goes through this operator. It returns the held object
        /// itself, so assigning a wrapper installs its framework object into the binding.
        /// </summary>
        public static implicit operator System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity(MsmqIntegrationSecurity msmqIntegrationSecurity)
        {
            if (msmqIntegrationSecurity != null)
            {
                return msmqIntegrationSecurity._MsmqIntegrationSecurity;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the handle refers to an object of any
        /// other type.
        /// </summary>
        public static implicit operator MsmqIntegrationSecurity(ClrObject rObject)
        {
            if ((rObject) != (null))
            {
                return (new MsmqIntegrationSecurity((System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurity)ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(MsmqIntegrationSecurity msmqIntegrationSecurity)
        {
            if (msmqIntegrationSecurity != null)
            {
                return (ClrUtils.AsClrObject(msmqIntegrationSecurity._MsmqIntegrationSecurity));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatch ids restart at 0 here because each class has its own set of identifiers.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurityMode Mode
        {
            get => _MsmqIntegrationSecurity.Mode;
            set => _MsmqIntegrationSecurity.Mode = value;
        }

        [DispId(1)]
        public MsmqTransportSecurity Transport
        {
            // As with the binding's Security, the getter converts the framework transport settings
            // to the MsmqTransportSecurity type with a cast, and the setter casts back to the
            // framework type.
            get => (MsmqTransportSecurity)_MsmqIntegrationSecurity.Transport;
            set => _MsmqIntegrationSecurity.Transport = (System.ServiceModel.MsmqTransportSecurity)value;
        }

        [DispId(2)]
        public override string ToString() => ((object)_MsmqIntegrationSecurity).ToString();

        /// <summary>
        /// Compares the framework security object with the argument after passing the argument
        /// through ClrUtils.UnwrapObject, and the hash below comes from the same object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) => ((object)_MsmqIntegrationSecurity).Equals(ClrUtils.UnwrapObject(obj));

        [DispId(4)]
        public bool Equals(ClrObject obj) => ((object)_MsmqIntegrationSecurity).Equals(ClrUtils.UnwrapObject(obj));

        [DispId(5)]
        public override int GetHashCode() => ((object)_MsmqIntegrationSecurity).GetHashCode();

        /// <summary>
        /// Reports the framework security object's type, while GetWrappedType reports the wrapper's
        /// own type.
        /// </summary>
        [DispId(6)]
        public Type GetType() => (Type)((object)_MsmqIntegrationSecurity).GetType();

        [DispId(7)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the held framework object itself, the same reference the implicit conversion
        /// gives.
        /// </summary>
        [DispId(8)]
        public object Unwrap() => _MsmqIntegrationSecurity;

        [DispId(9)]
        public IntPtr AsPointer() => (ClrUtils.AsPointer(_MsmqIntegrationSecurity));

        [DispId(10)]
        public ClrObject AsClrObject() => (ClrUtils.AsClrObject(_MsmqIntegrationSecurity));
    }
}
