/*
 * Wraps one System.ServiceModel.Configuration.MsmqIntegrationElement so the settings of an MSMQ
 * integration binding element can be read and changed from VallaRel code and from COM clients that
 * call by dispatch id. Every property, method and conversion forwards to the single framework
 * element held in the private field. The wrapper keeps no other state, so several wrappers built
 * over one element see each other's changes. Elements come in through the constructors and the
 * implicit conversions from the framework type and ClrObject, and go back out through the reverse
 * conversions, Unwrap, AsClrObject, AsPointer and AsMsmqElementBase. Null maps to null in each
 * direction.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using System;
    using System.ServiceModel.Configuration;
    using VallaRel.Configuration;
    using VallaRel.Common;
    using VallaRel.ServiceModel.Channels;

    using RSvcConfigCommonMEx = System.ServiceModel.Configuration.MsmqIntegrationElement;

    /// <summary>
    /// Each member carries an explicit DispIdAttribute, numbered 0 to 39 here. Moving a member in
    /// the file does not change its id, but editing a number changes what a COM client reaches by
    /// that id. The same property has different ids in this class and in MsmqTransportElement
    /// (Durable is 4 here and 6 there), so ids cannot be carried over from one wrapper to the
    /// other.
    /// </summary>
    public class MsmqIntegrationElement : IClrObject
    {
        /// <summary>
        /// The wrapped framework element, written through the RSvcConfigCommonMEx alias, which
        /// names the same class spelled out in full elsewhere in the file. It is assigned only in
        /// the constructors, and every other member reads it or forwards to it.
        /// </summary>
        private RSvcConfigCommonMEx _MsmqIntegrationElement;
        /// <summary>
        /// Stores the given element by reference, so changes made through this wrapper appear on
        /// the caller's framework object and the reverse. A null argument is stored as it is.
        /// </summary>
        public MsmqIntegrationElement(System.ServiceModel.Configuration.MsmqIntegrationElement msmqIntegrationElement)
        { _MsmqIntegrationElement = msmqIntegrationElement; }
        /// <summary>
        /// Creates a fresh framework element with its own default settings, held by this wrapper
        /// alone until it is handed out through Unwrap or a conversion.
        /// </summary>
        public MsmqIntegrationElement() 
        { _MsmqIntegrationElement = new System.ServiceModel.Configuration.MsmqIntegrationElement(); }
        /// <summary>
        /// Chains to the framework-element constructor, passing whatever ClrUtils.UnWrap returns
        /// when asked for the integration element behind the base-class wrapper. This is the
        /// reverse path of AsMsmqElementBase.
        /// </summary>
        public MsmqIntegrationElement(MsmqElementBase msmqelementbase)
            :
            this(ClrUtils.UnWrap<RSvcConfigCommonMEx>(msmqelementbase))
        { }
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same element twice gives two
        /// distinct wrapper objects over one shared element. Reference equality between them is
        /// false, while Equals forwards to the shared element.
        /// </summary>
        public static implicit operator MsmqIntegrationElement
        (System.ServiceModel.Configuration.MsmqIntegrationElement msmqIntegrationElement)
        {
            // A null element gives a null wrapper, not a wrapper holding null.
            if (msmqIntegrationElement != null)
                return new MsmqIntegrationElement(msmqIntegrationElement);
            else
                return null;
        }
        /// <summary>
        /// Hands back the stored element itself, so the caller and the wrapper go on sharing it.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.MsmqIntegrationElement(MsmqIntegrationElement msmqIntegrationElement)
        {
            if (msmqIntegrationElement != null)
                return msmqIntegrationElement._MsmqIntegrationElement;
            else
                return null;
        }
        /// <summary>
        /// Lets a generic ClrObject handle be assigned straight to this wrapper type.
        /// </summary>
        public static implicit operator MsmqIntegrationElement(ClrObject rObject)
        {
            // Null stays null. Otherwise the unwrapped object goes through an explicit reference
            // cast, which throws InvalidCastException when it holds some other type.
            if (rObject == null)
                return null;
            else
                return new MsmqIntegrationElement((RSvcConfigCommonMEx)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(MsmqIntegrationElement msmqIntegrationElement)
        {
            // Builds the handle from the inner element, not from this wrapper, the same as
            // AsClrObject.
            if (msmqIntegrationElement != null)
                return ClrUtils.AsClrObject(msmqIntegrationElement._MsmqIntegrationElement);
            else
                return null;
        }
        /// <summary>
        /// Only a getter is forwarded, because the framework property is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type BindingElementType
        { get { return (Type)_MsmqIntegrationElement.BindingElementType; } }
        /// <summary>
        /// Enum and bool properties like this one pass the framework value through unchanged in
        /// both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.ServiceModel.MsmqIntegration.MsmqMessageSerializationFormat SerializationFormat
        {
            get
            {
                return _MsmqIntegrationElement.SerializationFormat;
            }
            set
            {
                _MsmqIntegrationElement.SerializationFormat = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Uri CustomDeadLetterQueue
        {
            get
            {
                return (Uri)_MsmqIntegrationElement.CustomDeadLetterQueue;
            }
            set
            {
                // The setter casts the incoming value to System.Uri before storing it, so the
                // framework element is always given a framework Uri.
                _MsmqIntegrationElement.CustomDeadLetterQueue = (System.Uri)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.ServiceModel.DeadLetterQueue DeadLetterQueue
        {
            get
            {
                return _MsmqIntegrationElement.DeadLetterQueue;
            }
            set
            {
                _MsmqIntegrationElement.DeadLetterQueue = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Durable
        {
            get
            {
                return _MsmqIntegrationElement.Durable;
            }
            set
            {
                _MsmqIntegrationElement.Durable = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool ExactlyOnce
        {
            get
            {
                return _MsmqIntegrationElement.ExactlyOnce;
            }
            set
            {
                _MsmqIntegrationElement.ExactlyOnce = value;
            }
        }
        /// <summary>
        /// Assignments go straight to the framework element, so any range check on the count is the
        /// framework's; the wrapper adds none. The same holds for ReceiveRetryCount and the size
        /// limits further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int MaxRetryCycles
        {
            get
            {
                return _MsmqIntegrationElement.MaxRetryCycles;
            }
            set
            {
                _MsmqIntegrationElement.MaxRetryCycles = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool ReceiveContextEnabled
        {
            get
            {
                return _MsmqIntegrationElement.ReceiveContextEnabled;
            }
            set
            {
                _MsmqIntegrationElement.ReceiveContextEnabled = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling
        {
            get
            {
                return _MsmqIntegrationElement.ReceiveErrorHandling;
            }
            set
            {
                _MsmqIntegrationElement.ReceiveErrorHandling = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int ReceiveRetryCount
        {
            get
            {
                return _MsmqIntegrationElement.ReceiveRetryCount;
            }
            set
            {
                _MsmqIntegrationElement.ReceiveRetryCount = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public TimeSpan RetryCycleDelay
        {
            get
            {
                return (TimeSpan)_MsmqIntegrationElement.RetryCycleDelay;
            }
            set
            {
                _MsmqIntegrationElement.RetryCycleDelay = (System.TimeSpan)value;
            }
        }
        /// <summary>
        /// No setter is offered; security settings are changed on the returned object, not by
        /// replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public MsmqTransportSecurityElement MsmqTransportSecurity
        { get { return (MsmqTransportSecurityElement)_MsmqIntegrationElement.MsmqTransportSecurity; } }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public TimeSpan TimeToLive
        {
            get
            {
                return (TimeSpan)_MsmqIntegrationElement.TimeToLive;
            }
            set
            {
                _MsmqIntegrationElement.TimeToLive = (System.TimeSpan)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool UseSourceJournal
        {
            get
            {
                return _MsmqIntegrationElement.UseSourceJournal;
            }
            set
            {
                _MsmqIntegrationElement.UseSourceJournal = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool UseMsmqTracing
        {
            get
            {
                return _MsmqIntegrationElement.UseMsmqTracing;
            }
            set
            {
                _MsmqIntegrationElement.UseMsmqTracing = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public TimeSpan ValidityDuration
        {
            get
            {
                return (TimeSpan)_MsmqIntegrationElement.ValidityDuration;
            }
            set
            {
                _MsmqIntegrationElement.ValidityDuration = (System.TimeSpan)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool ManualAddressing
        {
            get
            {
                return _MsmqIntegrationElement.ManualAddressing;
            }
            set
            {
                _MsmqIntegrationElement.ManualAddressing = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _MsmqIntegrationElement.MaxBufferPoolSize;
            }
            set
            {
                _MsmqIntegrationElement.MaxBufferPoolSize = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _MsmqIntegrationElement.MaxReceivedMessageSize;
            }
            set
            {
                _MsmqIntegrationElement.MaxReceivedMessageSize = value;
            }
        }
        /// <summary>
        /// The element name is read-only and comes from the framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public string ConfigurationElementName { get { return _MsmqIntegrationElement.ConfigurationElementName; } }
        /// <summary>
        /// This and the three following lock collections have no setters. Each one is fetched from
        /// the framework element on every read and cast to the VallaRel collection type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ConfigurationLockCollection LockAttributes
        { get { return (ConfigurationLockCollection)_MsmqIntegrationElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ConfigurationLockCollection LockAllAttributesExcept
        { get { return (ConfigurationLockCollection)_MsmqIntegrationElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ConfigurationLockCollection LockElements
        { get { return (ConfigurationLockCollection)_MsmqIntegrationElement.LockElements; } }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ConfigurationLockCollection LockAllElementsExcept
        { get { return (ConfigurationLockCollection)_MsmqIntegrationElement.LockAllElementsExcept; } }
        /// <summary>
        /// Forwarded unchanged. Setting it to true locks the whole element in the framework
        /// configuration system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool LockItem
        {
            get
            {
                return _MsmqIntegrationElement.LockItem;
            }
            set
            {
                _MsmqIntegrationElement.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        { get { return (VallaRel.Configuration.ElementInformation)_MsmqIntegrationElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        { get { return (VallaRel.Configuration.Configuration)_MsmqIntegrationElement.CurrentConfiguration; } }
        /// <summary>
        /// The wrapper argument is cast to the framework extension element, and the framework then
        /// copies its settings into the wrapped element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void CopyFrom(ServiceModelExtensionElement from)
        { _MsmqIntegrationElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from); }
        /// <summary>
        /// The wrapper binding element is cast to the framework BindingElement before the framework
        /// writes this element's settings into it, so the target must convert to a framework
        /// binding element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void ApplyConfiguration(BindingElement bindingElement)
        { _MsmqIntegrationElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement); }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public bool IsReadOnly()
        { return _MsmqIntegrationElement.IsReadOnly(); }
        /// <summary>
        /// compareTo is first passed through ClrUtils.UnwrapObject, so the wrapped element's Equals
        /// compares itself with the unwrapped argument rather than with the wrapper reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public override bool Equals(System.Object compareTo)
        { return _MsmqIntegrationElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Performs the same comparison for an argument that is already a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public bool Equals(ClrObject compareTo)
        { return _MsmqIntegrationElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Hashes the wrapped element, so the hash agrees with Equals, which also compares by that
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public override int GetHashCode()
        { return _MsmqIntegrationElement.GetHashCode(); }
        /// <summary>
        /// The text is whatever the framework element produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public override string ToString()
        { return _MsmqIntegrationElement.ToString(); }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public MsmqElementBase AsMsmqElementBase()
        { return ClrUtils.Wrap<MsmqElementBase>(_MsmqIntegrationElement); }
        /// <summary>
        /// Hides object.GetType with new instead of overriding it. Called through this class, it
        /// reports the framework element's type, but a call through an object reference still gets
        /// the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public new VallaRel.Type GetType()
        { return (Type)_MsmqIntegrationElement.GetType(); }
        /// <summary>
        /// Here base.GetType() is object.GetType on the wrapper itself, so this returns the runtime
        /// type of the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the stored element itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public System.Object Unwrap()
        { return _MsmqIntegrationElement; }
        /// <summary>
        /// Hands the inner element, not the wrapper, to ClrUtils, as AsClrObject also does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public VallaRel.IntPtr AsPointer()
        { return ClrUtils.AsPointer(_MsmqIntegrationElement); }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_MsmqIntegrationElement); }
    }
}
