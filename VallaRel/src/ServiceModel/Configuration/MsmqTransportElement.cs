/*
 * Wraps one System.ServiceModel.Configuration.MsmqTransportElement so the settings of an MSMQ
 * transport binding element can be read and changed from VallaRel code and from COM clients that
 * call by dispatch id. All members forward to the single framework element in the private field,
 * which is the wrapper's only state, so wrappers built over the same element share every change.
 * The element enters through three constructors and through implicit conversions from the
 * framework type and from ClrObject. It leaves through the reverse conversions, Unwrap,
 * AsClrObject, AsPointer and AsMsmqElementBase, with null mapped to null each way.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using System;
    using System.ServiceModel.Configuration;
    using VallaRel.Configuration;
    using VallaRel.Common;
    using VallaRel.ServiceModel.Channels;

    using RSvcConfigCommonMEx = System.ServiceModel.Configuration.MsmqTransportElement;

    /// <summary>
    /// Dispatch ids run from 0 to 41 in declaration order. The three transport-only settings take 0
    /// to 2, which pushes every shared property three places higher than in MsmqIntegrationElement.
    /// ApplyConfiguration (29) comes before CopyFrom (30) here, the reverse of that class, so a
    /// client must look up ids per wrapper type.
    /// </summary>
    public class MsmqTransportElement : IClrObject
    {
        /// <summary>
        /// The one framework element behind every member, written through the RSvcConfigCommonMEx
        /// alias. It is set only by the constructors and never replaced afterwards.
        /// </summary>
        private RSvcConfigCommonMEx _MsmqTransportElement;
        /// <summary>
        /// Keeps the caller's element by reference without copying, so both sides see the same
        /// settings. A null argument is stored unchanged.
        /// </summary>
        public MsmqTransportElement(System.ServiceModel.Configuration.MsmqTransportElement msmqTransportElement)
        { _MsmqTransportElement = msmqTransportElement; }
        /// <summary>
        /// Starts from a newly created framework element carrying the framework's default values,
        /// reachable by nothing else until it is handed out.
        /// </summary>
        public MsmqTransportElement() 
        { _MsmqTransportElement = new System.ServiceModel.Configuration.MsmqTransportElement(); }
        /// <summary>
        /// Delegates to the framework-element constructor, using the transport element that
        /// ClrUtils.UnWrap extracts from the base-class wrapper. AsMsmqElementBase takes the
        /// opposite path.
        /// </summary>
        public MsmqTransportElement(MsmqElementBase msmqelementbase)
            :
            this(ClrUtils.UnWrap<RSvcConfigCommonMEx>(msmqelementbase))
        { }
        /// <summary>
        /// A new wrapper is made on every conversion, so two conversions of one element give
        /// separate wrapper objects that share state. Compare them with Equals, not by reference.
        /// </summary>
        public static implicit operator MsmqTransportElement
        (System.ServiceModel.Configuration.MsmqTransportElement msmqTransportElement)
        {
            // A null element converts to a null wrapper instead of a wrapper around null.
            if (msmqTransportElement != null)
                return new MsmqTransportElement(msmqTransportElement);
            else
                return null;
        }
        /// <summary>
        /// Returns the stored element itself, so caller and wrapper continue to share it.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.MsmqTransportElement(MsmqTransportElement msmqTransportElement)
        {
            if (msmqTransportElement != null)
                return msmqTransportElement._MsmqTransportElement;
            else
                return null;
        }
        public static implicit operator MsmqTransportElement(ClrObject rObject)
        {
            // Null is passed through as null. Any other handle is unwrapped and cast explicitly,
            // and the cast throws InvalidCastException if the object is not a framework transport
            // element.
            if (rObject == null)
                return null;
            else
                return new MsmqTransportElement((RSvcConfigCommonMEx)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(MsmqTransportElement msmqTransportElement)
        {
            // Converts the inner framework element, not the wrapper, exactly as AsClrObject does.
            if (msmqTransportElement != null)
                return ClrUtils.AsClrObject(msmqTransportElement._MsmqTransportElement);
            else
                return null;
        }
        /// <summary>
        /// Integer settings such as this pool size go straight to the framework element; any limits
        /// are enforced there, not by the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int MaxPoolSize
        {
            get
            {
                return _MsmqTransportElement.MaxPoolSize;
            }
            set
            {
                _MsmqTransportElement.MaxPoolSize = value;
            }
        }
        /// <summary>
        /// The framework enum value passes through unchanged, as it does for the other enum and
        /// bool settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.ServiceModel.QueueTransferProtocol QueueTransferProtocol
        {
            get
            {
                return _MsmqTransportElement.QueueTransferProtocol;
            }
            set
            {
                _MsmqTransportElement.QueueTransferProtocol = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool UseActiveDirectory
        {
            get
            {
                return _MsmqTransportElement.UseActiveDirectory;
            }
            set
            {
                _MsmqTransportElement.UseActiveDirectory = value;
            }
        }
        /// <summary>
        /// Read-only, because the framework property it forwards has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type BindingElementType
        { get { return (Type)_MsmqTransportElement.BindingElementType; } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Uri CustomDeadLetterQueue
        {
            get
            {
                return (Uri)_MsmqTransportElement.CustomDeadLetterQueue;
            }
            set
            {
                // The incoming value is cast to System.Uri first, so the framework element only
                // ever receives a framework Uri.
                _MsmqTransportElement.CustomDeadLetterQueue = (System.Uri)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.ServiceModel.DeadLetterQueue DeadLetterQueue
        {
            get
            {
                return _MsmqTransportElement.DeadLetterQueue;
            }
            set
            {
                _MsmqTransportElement.DeadLetterQueue = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Durable
        {
            get
            {
                return _MsmqTransportElement.Durable;
            }
            set
            {
                _MsmqTransportElement.Durable = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool ExactlyOnce
        {
            get
            {
                return _MsmqTransportElement.ExactlyOnce;
            }
            set
            {
                _MsmqTransportElement.ExactlyOnce = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int MaxRetryCycles
        {
            get
            {
                return _MsmqTransportElement.MaxRetryCycles;
            }
            set
            {
                _MsmqTransportElement.MaxRetryCycles = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool ReceiveContextEnabled
        {
            get
            {
                return _MsmqTransportElement.ReceiveContextEnabled;
            }
            set
            {
                _MsmqTransportElement.ReceiveContextEnabled = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling
        {
            get
            {
                return _MsmqTransportElement.ReceiveErrorHandling;
            }
            set
            {
                _MsmqTransportElement.ReceiveErrorHandling = value;
            }
        }
        /// <summary>
        /// As with MaxRetryCycles, the wrapper stores the count without checking it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int ReceiveRetryCount
        {
            get
            {
                return _MsmqTransportElement.ReceiveRetryCount;
            }
            set
            {
                _MsmqTransportElement.ReceiveRetryCount = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public TimeSpan RetryCycleDelay
        {
            get
            {
                return (TimeSpan)_MsmqTransportElement.RetryCycleDelay;
            }
            set
            {
                _MsmqTransportElement.RetryCycleDelay = (System.TimeSpan)value;
            }
        }
        /// <summary>
        /// There is no setter; security options are edited on the returned element instead of by
        /// assigning a new one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public MsmqTransportSecurityElement MsmqTransportSecurity
        { get { return (MsmqTransportSecurityElement)_MsmqTransportElement.MsmqTransportSecurity; } }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public TimeSpan TimeToLive
        {
            get
            {
                return (TimeSpan)_MsmqTransportElement.TimeToLive;
            }
            set
            {
                _MsmqTransportElement.TimeToLive = (System.TimeSpan)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool UseSourceJournal
        {
            get
            {
                return _MsmqTransportElement.UseSourceJournal;
            }
            set
            {
                _MsmqTransportElement.UseSourceJournal = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool UseMsmqTracing
        {
            get
            {
                return _MsmqTransportElement.UseMsmqTracing;
            }
            set
            {
                _MsmqTransportElement.UseMsmqTracing = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public TimeSpan ValidityDuration
        {
            get
            {
                return (TimeSpan)_MsmqTransportElement.ValidityDuration;
            }
            set
            {
                _MsmqTransportElement.ValidityDuration = (System.TimeSpan)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool ManualAddressing
        {
            get
            {
                return _MsmqTransportElement.ManualAddressing;
            }
            set
            {
                _MsmqTransportElement.ManualAddressing = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _MsmqTransportElement.MaxBufferPoolSize;
            }
            set
            {
                _MsmqTransportElement.MaxBufferPoolSize = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _MsmqTransportElement.MaxReceivedMessageSize;
            }
            set
            {
                _MsmqTransportElement.MaxReceivedMessageSize = value;
            }
        }
        /// <summary>
        /// The name under which the framework reports this element, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public string ConfigurationElementName { get { return _MsmqTransportElement.ConfigurationElementName; } }
        /// <summary>
        /// This and the next three lock collections are fetched from the framework element on every
        /// read and cast to the VallaRel collection type; none of them can be assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ConfigurationLockCollection LockAttributes
        { get { return (ConfigurationLockCollection)_MsmqTransportElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ConfigurationLockCollection LockAllAttributesExcept
        { get { return (ConfigurationLockCollection)_MsmqTransportElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public ConfigurationLockCollection LockElements
        { get { return (ConfigurationLockCollection)_MsmqTransportElement.LockElements; } }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ConfigurationLockCollection LockAllElementsExcept
        { get { return (ConfigurationLockCollection)_MsmqTransportElement.LockAllElementsExcept; } }
        /// <summary>
        /// Writes straight through. A value of true locks the entire element in the framework
        /// configuration system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public bool LockItem
        {
            get
            {
                return _MsmqTransportElement.LockItem;
            }
            set
            {
                _MsmqTransportElement.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        { get { return (VallaRel.Configuration.ElementInformation)_MsmqTransportElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        { get { return (VallaRel.Configuration.Configuration)_MsmqTransportElement.CurrentConfiguration; } }
        /// <summary>
        /// Casts the wrapper binding element to the framework BindingElement and lets the framework
        /// copy this element's settings onto it, so the argument must be convertible to that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void ApplyConfiguration(BindingElement bindingElement)
        { _MsmqTransportElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement); }
        /// <summary>
        /// After the argument is cast to the framework extension element, the framework copies its
        /// settings into the wrapped transport element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void CopyFrom(ServiceModelExtensionElement from)
        { _MsmqTransportElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from); }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public bool IsReadOnly()
        { return _MsmqTransportElement.IsReadOnly(); }
        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject before the framework element's
        /// Equals runs, so equality depends on the inner elements, not on wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public override bool Equals(System.Object compareTo)
        { return _MsmqTransportElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// The same comparison, for a caller that already holds a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public bool Equals(ClrObject compareTo)
        { return _MsmqTransportElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Delegates to the inner element, matching Equals, so wrappers over one element hash
        /// alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public override int GetHashCode()
        { return _MsmqTransportElement.GetHashCode(); }
        /// <summary>
        /// Returns the framework element's own text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override string ToString()
        { return _MsmqTransportElement.ToString(); }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public MsmqElementBase AsMsmqElementBase()
        { return ClrUtils.Wrap<MsmqElementBase>(_MsmqTransportElement); }
        /// <summary>
        /// Declared with new, so it hides object.GetType instead of overriding it. Through this
        /// class it gives the framework element's type, but through an object reference it still
        /// gives the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public new VallaRel.Type GetType()
        { return (Type)_MsmqTransportElement.GetType(); }
        /// <summary>
        /// base.GetType() is object.GetType applied to the wrapper, so the result is the wrapper
        /// class's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        /// <summary>
        /// Hands out the live framework element; changes made to it show through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public System.Object Unwrap()
        { return _MsmqTransportElement; }
        /// <summary>
        /// Like AsClrObject, this passes the inner element, not the wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.IntPtr AsPointer()
        { return ClrUtils.AsPointer(_MsmqTransportElement); }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_MsmqTransportElement); }
    }
}
