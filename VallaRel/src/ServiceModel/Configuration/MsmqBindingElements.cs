/*
 * Wraps three System.ServiceModel.Configuration elements for MSMQ: transport security, the MSMQ
 * integration binding, and integration security. Each wrapper passes every property and method
 * straight to the one element it holds. Each class keeps only that element reference in a private
 * field, which only its constructors assign; implicit operators convert both ways between wrapper
 * and element, and to and from ClrObject through ClrUtils, with null always mapping to null. The
 * binding's Security returns a MsmqIntegrationSecurityElement wrapper, and that wrapper's
 * Transport returns a MsmqTransportSecurityElement wrapper. Both come from casts that run this
 * file's own implicit operators, so edits made through a nested wrapper change the elements held
 * by the parent. DispId attributes give late-bound IDispatch callers a fixed id for each member,
 * numbered from 0 within each class.
 */
using System;

namespace VallaRel
{
    namespace ServiceModel
    {
        namespace Configuration
        {
            /// <summary>
            /// Forwards the MSMQ transport security settings (authentication mode, encryption and
            /// hash algorithms, protection level) plus the ConfigurationElement lock and metadata
            /// members. MsmqIntegrationSecurityElement.Transport returns this type. Its DispIds run
            /// 0 to 21 without gaps; keep existing ids stable, because late-bound callers may bind
            /// to the numbers.
            /// </summary>
            public class MsmqTransportSecurityElement : IClrObject
            {
                /// <summary>
                /// The only state. Every member reads or writes through it. It is null only if a
                /// constructor was given null, and then every member throws NullReferenceException.
                /// </summary>
                private global::System.ServiceModel.Configuration.MsmqTransportSecurityElement _MsmqTransportSecurityElement;
                #region MsmqTransportSecurityElement Constructors
                /// <summary>
                /// Stores the given reference and does not copy it, so this wrapper and any other
                /// holder of the element see the same changes.
                /// </summary>
                public MsmqTransportSecurityElement(global::System.ServiceModel.Configuration.MsmqTransportSecurityElement msmqTransportSecurityElement)
                {
                    this._MsmqTransportSecurityElement = msmqTransportSecurityElement;
                }
                /// <summary>
                /// Builds a new element owned only by this wrapper. The element is not taken from
                /// any loaded configuration.
                /// </summary>
                public MsmqTransportSecurityElement()
                {
                    this._MsmqTransportSecurityElement = new global::System.ServiceModel.Configuration.MsmqTransportSecurityElement();
                }
                #endregion
                #region IServiceModelConfigurationElement Constructors
                /// <summary>
                /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the
                /// view. This is the reverse of AsServiceModelConfigurationElement, so a round trip
                /// wraps the same element again.
                /// </summary>
                public MsmqTransportSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.MsmqTransportSecurityElement>(servicemodelconfigurationelement)) { }
                #endregion
                #region Implicit Operators
                /// <summary>
                /// Makes a new wrapper on every conversion, so two conversions of one element give
                /// two distinct wrappers over it. The typed null cast lets the conditional
                /// expression compile when the input is null.
                /// </summary>
                public static implicit operator MsmqTransportSecurityElement(global::System.ServiceModel.Configuration.MsmqTransportSecurityElement msmqTransportSecurityElement)
                {
                    return (msmqTransportSecurityElement != null) ? new MsmqTransportSecurityElement(msmqTransportSecurityElement) : (MsmqTransportSecurityElement)null;
                }
                /// <summary>
                /// Returns the held element itself, not a copy. The Transport getter relies on the
                /// opposite direction, and ApplyConfiguration-style calls in WCF can use this
                /// direction.
                /// </summary>
                public static implicit operator global::System.ServiceModel.Configuration.MsmqTransportSecurityElement(MsmqTransportSecurityElement msmqTransportSecurityElement)
                {
                    return (msmqTransportSecurityElement != null) ? msmqTransportSecurityElement._MsmqTransportSecurityElement : (global::System.ServiceModel.Configuration.MsmqTransportSecurityElement)null;
                }
                /// <summary>
                /// ClrUtils.UnwrapObject must yield this exact WCF element type or null. Any other
                /// type makes the cast throw InvalidCastException. A null result also produces a
                /// wrapper over null.
                /// </summary>
                public static implicit operator MsmqTransportSecurityElement(ClrObject rObject)
                {
                    return (rObject != (ClrObject)null) ? new MsmqTransportSecurityElement((global::System.ServiceModel.Configuration.MsmqTransportSecurityElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (MsmqTransportSecurityElement)null;
                }
                /// <summary>
                /// Passes the inner element, not this wrapper, to ClrUtils, so the ClrObject refers
                /// to the WCF object directly.
                /// </summary>
                public static implicit operator ClrObject(MsmqTransportSecurityElement msmqTransportSecurityElement)
                {
                    return (msmqTransportSecurityElement != null) ? VallaRel.Common.ClrUtils.AsClrObject(msmqTransportSecurityElement._MsmqTransportSecurityElement) : (ClrObject)null;
                }
                #endregion
                #region MsmqTransportSecurityElement Properties
                /// <summary>
                /// Getters and setters read and write the wrapped element with no checks of their
                /// own. Any value check or read-only failure comes from the wrapped element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public global::System.ServiceModel.MsmqAuthenticationMode MsmqAuthenticationMode { get { return this._MsmqTransportSecurityElement.MsmqAuthenticationMode; } set { this._MsmqTransportSecurityElement.MsmqAuthenticationMode = value; } } // Property ?
                [System.Runtime.InteropServices.DispId(1)]
                public global::System.ServiceModel.MsmqEncryptionAlgorithm MsmqEncryptionAlgorithm { get { return this._MsmqTransportSecurityElement.MsmqEncryptionAlgorithm; } set { this._MsmqTransportSecurityElement.MsmqEncryptionAlgorithm = value; } } // Property ?
                [System.Runtime.InteropServices.DispId(2)]
                public global::System.Net.Security.ProtectionLevel MsmqProtectionLevel { get { return this._MsmqTransportSecurityElement.MsmqProtectionLevel; } set { this._MsmqTransportSecurityElement.MsmqProtectionLevel = value; } } // Property ?
                /// <summary>
                /// Protection level and hash algorithm sit on the same element as the encryption
                /// algorithm and authentication mode above. Setting one never changes the others
                /// here.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public global::System.ServiceModel.MsmqSecureHashAlgorithm MsmqSecureHashAlgorithm { get { return this._MsmqTransportSecurityElement.MsmqSecureHashAlgorithm; } set { this._MsmqTransportSecurityElement.MsmqSecureHashAlgorithm = value; } } // Property ?
                /// <summary>
                /// The lock collections are read-only properties; locks change by editing the
                /// returned collection. The cast uses a conversion defined on the VallaRel wrapper
                /// type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqTransportSecurityElement.LockAttributes; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(5)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqTransportSecurityElement.LockAllAttributesExcept; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(6)]
                public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqTransportSecurityElement.LockElements; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(7)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqTransportSecurityElement.LockAllElementsExcept; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                /// <summary>
                /// Reads and writes the element's own lock flag. Unlike the lock collections above,
                /// it has a setter.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public bool LockItem { get { return this._MsmqTransportSecurityElement.LockItem; } set { this._MsmqTransportSecurityElement.LockItem = value; } } // Property ?
                /// <summary>
                /// Cast through the VallaRel ElementInformation conversion, so each get makes a
                /// fresh wrapper over the element's information object.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)this._MsmqTransportSecurityElement.ElementInformation; } } // Property ElementInformation,System.Configuration.ElementInformation
                /// <summary>
                /// Returns the configuration this element belongs to, if any. An element built by
                /// the parameterless constructor is not part of a loaded configuration.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)this._MsmqTransportSecurityElement.CurrentConfiguration; } } // Property Configuration,System.Configuration.Configuration
                #endregion
                #region MsmqTransportSecurityElement Methods
                /// <summary>
                /// Check this before using any setter. On a read-only element, the wrapped
                /// element's setters fail instead of storing the value.
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                public bool IsReadOnly() { return this._MsmqTransportSecurityElement.IsReadOnly(); } // Method bool ,System.Configuration.ConfigurationElement
                /// <summary>
                /// Runs compareTo through ClrUtils.UnwrapObject and lets the WCF element compare.
                /// Two separate wrappers from the implicit operator at 27 over the same element are
                /// therefore equal here, although == between them compares wrapper references.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public override bool Equals(Object compareTo) { return this._MsmqTransportSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); } // Method bool ,System.Configuration.ConfigurationElement
                /// <summary>
                /// A ClrObject argument picks this overload at compile time. It takes the same
                /// unwrap-then-compare path as the object overload.
                /// </summary>
                [System.Runtime.InteropServices.DispId(13)]
                public bool Equals(ClrObject compareTo) { return this._MsmqTransportSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); } // Method IComClrObject
                /// <summary>
                /// Uses the wrapped element's hash, so wrappers that are equal under Equals above
                /// also hash alike. Two wrappers over one element give the same value.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                public override int GetHashCode() { return this._MsmqTransportSecurityElement.GetHashCode(); } // Method int ,System.Configuration.ConfigurationElement
                /// <summary>
                /// The text comes entirely from the wrapped element. The wrapper adds nothing.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public override String ToString() { return this._MsmqTransportSecurityElement.ToString(); } // Method string ,System.ServiceModel.Configuration.MsmqTransportSecurityElement

                #endregion
                #region ClrObject Methods
                /// <summary>
                /// Passes the held element to ClrUtils.Wrap to get the base-type view. The
                /// constructor at 24 turns that view back into this wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public ServiceModelConfigurationElement AsServiceModelConfigurationElement() { return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(this._MsmqTransportSecurityElement); }
                /// <summary>
                /// Hides object.GetType with new rather than overriding it, so it reports the
                /// wrapped WCF type only when called through this class's static type. A call
                /// through an object-typed reference still gets the wrapper's own type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                public new Type GetType() { return (Type)this._MsmqTransportSecurityElement.GetType(); }
                /// <summary>
                /// base.GetType() is object.GetType, so this returns the runtime type of the
                /// wrapper class itself, the reverse of GetType above.
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
                public Type GetWrappedType() { return (Type)base.GetType(); }
                /// <summary>
                /// Gives back the same reference the constructor stored, so changes through it are
                /// visible through this wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
                public object Unwrap() { return this._MsmqTransportSecurityElement; }
                [System.Runtime.InteropServices.DispId(20)]
                public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._MsmqTransportSecurityElement); }
                /// <summary>
                /// Same result as the implicit ClrObject conversion at 39, but callable on an
                /// instance known to be non-null.
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
                public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._MsmqTransportSecurityElement); }
                #endregion
            }

            /// <summary>
            /// Forwards the MSMQ integration binding's configuration: queue, retry and timeout
            /// settings, the StandardBindingElement name and timeouts, and the ConfigurationElement
            /// members. Security leads to the nested wrappers defined below. DispIds run 0 to 40 in
            /// declaration order across all regions.
            /// </summary>
            public class MsmqIntegrationBindingElement_Config : IClrObject
            {
                /// <summary>
                /// Sole state, written only by the constructors. Every property below goes through
                /// it, including the nested Security element.
                /// </summary>
                private global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement _MsmqIntegrationBindingElement;
                #region MsmqIntegrationBindingElement Constructors
                /// <summary>
                /// Keeps the given reference as is. A null argument leaves a wrapper whose members
                /// throw NullReferenceException.
                /// </summary>
                public MsmqIntegrationBindingElement_Config(global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement msmqIntegrationBindingElement)
                {
                    this._MsmqIntegrationBindingElement = msmqIntegrationBindingElement;
                }
                /// <summary>
                /// The name becomes the binding configuration's Name, the same value exposed by the
                /// Name property at 177.
                /// </summary>
                public MsmqIntegrationBindingElement_Config(String name)
                {
                    this._MsmqIntegrationBindingElement = new global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement(name);
                }
                /// <summary>
                /// Creates a new, unnamed binding element held only by this wrapper.
                /// </summary>
                public MsmqIntegrationBindingElement_Config()
                {
                    this._MsmqIntegrationBindingElement = new global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement();
                }
                #endregion
                #region MsmqBindingElementBase_Config Constructors
                /// <summary>
                /// Pairs with AsMsmqBindingElementBase at 230. What ClrUtils.UnWrap returns for the
                /// base view becomes the wrapped binding element.
                /// </summary>
                public MsmqIntegrationBindingElement_Config(MsmqBindingElementBase_Config msmqbindingelementbase) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement>(msmqbindingelementbase)) { }

                #endregion
                #region Implicit Operators
                /// <summary>
                /// Each conversion allocates a new wrapper around the same element. Reference
                /// comparison of the results therefore fails, while Equals at 218 succeeds.
                /// </summary>
                public static implicit operator MsmqIntegrationBindingElement_Config(global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement msmqIntegrationBindingElement)
                {
                    return (msmqIntegrationBindingElement != null) ? new MsmqIntegrationBindingElement_Config(msmqIntegrationBindingElement) : (MsmqIntegrationBindingElement_Config)null;
                }
                /// <summary>
                /// Hands back the stored element, so WCF code that gets it acts on the very object
                /// this wrapper edits.
                /// </summary>
                public static implicit operator global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement(MsmqIntegrationBindingElement_Config msmqIntegrationBindingElement)
                {
                    return (msmqIntegrationBindingElement != null) ? msmqIntegrationBindingElement._MsmqIntegrationBindingElement : (global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement)null;
                }
                /// <summary>
                /// The result of ClrUtils.UnwrapObject is cast to the integration binding type. A
                /// ClrObject holding any other object throws InvalidCastException.
                /// </summary>
                public static implicit operator MsmqIntegrationBindingElement_Config(ClrObject rObject)
                {
                    return (rObject != (ClrObject)null) ? new MsmqIntegrationBindingElement_Config((global::System.ServiceModel.Configuration.MsmqIntegrationBindingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (MsmqIntegrationBindingElement_Config)null;
                }
                /// <summary>
                /// Null maps to null. Otherwise ClrUtils receives the inner binding element, not
                /// the wrapper.
                /// </summary>
                public static implicit operator ClrObject(MsmqIntegrationBindingElement_Config msmqIntegrationBindingElement)
                {
                    return (msmqIntegrationBindingElement != null) ? VallaRel.Common.ClrUtils.AsClrObject(msmqIntegrationBindingElement._MsmqIntegrationBindingElement) : (ClrObject)null;
                }
                #endregion
                #region MsmqIntegrationBindingElement Properties
                /// <summary>
                /// The explicit cast runs the implicit operator at 269, so each get returns a new
                /// MsmqIntegrationSecurityElement wrapper over the binding's own security element.
                /// There is no setter; change security by editing the returned wrapper, which
                /// writes into this binding.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public VallaRel.ServiceModel.Configuration.MsmqIntegrationSecurityElement Security { get { return (VallaRel.ServiceModel.Configuration.MsmqIntegrationSecurityElement)this._MsmqIntegrationBindingElement.Security; } } // Property MsmqIntegrationSecurityElement,System.ServiceModel.Configuration.MsmqIntegrationSecurityElement
                /// <summary>
                /// Chooses how message bodies are serialized for the integration binding. The enum
                /// value passes through unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public global::System.ServiceModel.MsmqIntegration.MsmqMessageSerializationFormat SerializationFormat { get { return this._MsmqIntegrationBindingElement.SerializationFormat; } set { this._MsmqIntegrationBindingElement.SerializationFormat = value; } } // Property ?
                /// <summary>
                /// The Uri casts are identity conversions. The value is stored as given, including
                /// null, with no check against DeadLetterQueue here.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public global::System.Uri CustomDeadLetterQueue { get { return (Uri)this._MsmqIntegrationBindingElement.CustomDeadLetterQueue; } set { this._MsmqIntegrationBindingElement.CustomDeadLetterQueue = (System.Uri)value; } } // Property Uri,System.Uri
                /// <summary>
                /// Selects the dead-letter queue kind. CustomDeadLetterQueue above holds the
                /// address, but this wrapper does not tie the two together.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public global::System.ServiceModel.DeadLetterQueue DeadLetterQueue { get { return this._MsmqIntegrationBindingElement.DeadLetterQueue; } set { this._MsmqIntegrationBindingElement.DeadLetterQueue = value; } } // Property DeadLetterQueue,System.ServiceModel.DeadLetterQueue
                /// <summary>
                /// Durable and ExactlyOnce are separate flags. Each setter touches only its own
                /// value on the wrapped element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public bool Durable { get { return this._MsmqIntegrationBindingElement.Durable; } set { this._MsmqIntegrationBindingElement.Durable = value; } } // Property ?
                [System.Runtime.InteropServices.DispId(5)]
                public bool ExactlyOnce { get { return this._MsmqIntegrationBindingElement.ExactlyOnce; } set { this._MsmqIntegrationBindingElement.ExactlyOnce = value; } } // Property ?
                /// <summary>
                /// A long, unlike the int retry counts below. Values pass through with no range
                /// check in this wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public long MaxReceivedMessageSize { get { return this._MsmqIntegrationBindingElement.MaxReceivedMessageSize; } set { this._MsmqIntegrationBindingElement.MaxReceivedMessageSize = value; } } // Property ?
                /// <summary>
                /// Works together with ReceiveRetryCount and RetryCycleDelay below. Each of the
                /// three is stored on its own.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public int MaxRetryCycles { get { return this._MsmqIntegrationBindingElement.MaxRetryCycles; } set { this._MsmqIntegrationBindingElement.MaxRetryCycles = value; } } // Property ?
                [System.Runtime.InteropServices.DispId(8)]
                public bool ReceiveContextEnabled { get { return this._MsmqIntegrationBindingElement.ReceiveContextEnabled; } set { this._MsmqIntegrationBindingElement.ReceiveContextEnabled = value; } } // Property ?
                /// <summary>
                /// ReceiveErrorHandling, ReceiveRetryCount and MaxRetryCycles are independent
                /// settings. Setting one here never changes the others.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public global::System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling { get { return this._MsmqIntegrationBindingElement.ReceiveErrorHandling; } set { this._MsmqIntegrationBindingElement.ReceiveErrorHandling = value; } } // Property ?
                [System.Runtime.InteropServices.DispId(10)]
                public int ReceiveRetryCount { get { return this._MsmqIntegrationBindingElement.ReceiveRetryCount; } set { this._MsmqIntegrationBindingElement.ReceiveRetryCount = value; } } // Property ?
                /// <summary>
                /// The TimeSpan casts in this and the other time properties are identity
                /// conversions. The value reaches the wrapped element unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                public global::System.TimeSpan RetryCycleDelay { get { return (TimeSpan)this._MsmqIntegrationBindingElement.RetryCycleDelay; } set { this._MsmqIntegrationBindingElement.RetryCycleDelay = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                /// <summary>
                /// TimeToLive and ValidityDuration below are separate TimeSpans on the same
                /// element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public global::System.TimeSpan TimeToLive { get { return (TimeSpan)this._MsmqIntegrationBindingElement.TimeToLive; } set { this._MsmqIntegrationBindingElement.TimeToLive = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                [System.Runtime.InteropServices.DispId(13)]
                public bool UseSourceJournal { get { return this._MsmqIntegrationBindingElement.UseSourceJournal; } set { this._MsmqIntegrationBindingElement.UseSourceJournal = value; } } // Property ?
                [System.Runtime.InteropServices.DispId(14)]
                public bool UseMsmqTracing { get { return this._MsmqIntegrationBindingElement.UseMsmqTracing; } set { this._MsmqIntegrationBindingElement.UseMsmqTracing = value; } } // Property ?
                /// <summary>
                /// Last MSMQ-specific property. DispIds 16 to 20 that follow cover the
                /// StandardBindingElement members.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public global::System.TimeSpan ValidityDuration { get { return (TimeSpan)this._MsmqIntegrationBindingElement.ValidityDuration; } set { this._MsmqIntegrationBindingElement.ValidityDuration = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                #endregion

                #region StandardBindingElement Properties
                /// <summary>
                /// Same value the name constructor at 110 sets. Renaming here changes the wrapped
                /// binding element directly.
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public String Name { get { return this._MsmqIntegrationBindingElement.Name; } set { this._MsmqIntegrationBindingElement.Name = value; } } // Property ?
                /// <summary>
                /// The four timeouts (close, open, receive, send) are stored separately and pass
                /// through unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                public global::System.TimeSpan CloseTimeout { get { return (TimeSpan)this._MsmqIntegrationBindingElement.CloseTimeout; } set { this._MsmqIntegrationBindingElement.CloseTimeout = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                [System.Runtime.InteropServices.DispId(18)]
                public global::System.TimeSpan OpenTimeout { get { return (TimeSpan)this._MsmqIntegrationBindingElement.OpenTimeout; } set { this._MsmqIntegrationBindingElement.OpenTimeout = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                [System.Runtime.InteropServices.DispId(19)]
                public global::System.TimeSpan ReceiveTimeout { get { return (TimeSpan)this._MsmqIntegrationBindingElement.ReceiveTimeout; } set { this._MsmqIntegrationBindingElement.ReceiveTimeout = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                [System.Runtime.InteropServices.DispId(20)]
                public global::System.TimeSpan SendTimeout { get { return (TimeSpan)this._MsmqIntegrationBindingElement.SendTimeout; } set { this._MsmqIntegrationBindingElement.SendTimeout = (System.TimeSpan)value; } } // Property TimeSpan,System.TimeSpan
                #endregion
                #region ConfigurationElement Properties
                /// <summary>
                /// Same lock-collection pattern as on MsmqTransportSecurityElement, here with
                /// DispIds 21 to 24.
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationBindingElement.LockAttributes; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(22)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationBindingElement.LockAllAttributesExcept; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(23)]
                public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationBindingElement.LockElements; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(24)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationBindingElement.LockAllElementsExcept; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                /// <summary>
                /// The element-level lock flag, the only lock member here with a setter.
                /// </summary>
                [System.Runtime.InteropServices.DispId(25)]
                public bool LockItem { get { return this._MsmqIntegrationBindingElement.LockItem; } set { this._MsmqIntegrationBindingElement.LockItem = value; } } // Property ?
                /// <summary>
                /// Each get wraps the element's information object through the VallaRel
                /// ElementInformation cast.
                /// </summary>
                [System.Runtime.InteropServices.DispId(26)]
                public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)this._MsmqIntegrationBindingElement.ElementInformation; } } // Property ElementInformation,System.Configuration.ElementInformation
                [System.Runtime.InteropServices.DispId(27)]
                public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)this._MsmqIntegrationBindingElement.CurrentConfiguration; } } // Property Configuration,System.Configuration.Configuration

                #endregion
                #region StandardBindingElement Methods
                /// <summary>
                /// This copies the settings of this element onto the given binding. The binding
                /// parameter reaches WCF through a cast defined on the VallaRel Binding type. WCF
                /// rejects a null binding and a binding whose type differs from this element's
                /// binding type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(28)]
                public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) { this._MsmqIntegrationBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding); } // Method void 
                #endregion
                #region ConfigurationElement Methods
                /// <summary>
                /// Check this before writing. Setters on a read-only binding element fail in the
                /// wrapped element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(29)]
                public bool IsReadOnly() { return this._MsmqIntegrationBindingElement.IsReadOnly(); } // Method bool ,System.Configuration.ConfigurationElement
                /// <summary>
                /// compareTo is unwrapped by ClrUtils.UnwrapObject, and the wrapped element decides
                /// equality. Any two wrappers over one element compare equal here.
                /// </summary>
                [System.Runtime.InteropServices.DispId(30)]
                public override bool Equals(Object compareTo) { return this._MsmqIntegrationBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); } // Method bool ,System.Configuration.ConfigurationElement
                [System.Runtime.InteropServices.DispId(31)]
                public bool Equals(ClrObject compareTo) { return this._MsmqIntegrationBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); } // Method IComClrObject
                /// <summary>
                /// Delegates so the hash agrees with Equals at 218, which is needed when wrappers
                /// are used as dictionary keys.
                /// </summary>
                [System.Runtime.InteropServices.DispId(32)]
                public override int GetHashCode() { return this._MsmqIntegrationBindingElement.GetHashCode(); } // Method int ,System.Configuration.ConfigurationElement
                #endregion
                #region MsmqIntegrationBindingElement Methods
                /// <summary>
                /// The text comes wholly from the wrapped binding element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(33)]
                public override String ToString() { return this._MsmqIntegrationBindingElement.ToString(); } // Method string ,System.ServiceModel.Configuration.MsmqIntegrationBindingElement
                #endregion
                #region MsmqBindingElementBase_Config Methods
                /// <summary>
                /// Gives the MsmqBindingElementBase_Config view of the same element through
                /// ClrUtils.Wrap. The constructor at 120 takes that view back.
                /// </summary>
                [System.Runtime.InteropServices.DispId(34)]
                public MsmqBindingElementBase_Config AsMsmqBindingElementBase() { return VallaRel.Common.ClrUtils.Wrap<MsmqBindingElementBase_Config>(this._MsmqIntegrationBindingElement); }

                #endregion
                #region StandardBindingElement Methods
                /// <summary>
                /// Another ClrUtils.Wrap view over the same element, typed as
                /// IBindingConfigurationElement.
                /// </summary>
                [System.Runtime.InteropServices.DispId(35)]
                public IBindingConfigurationElement AsIBindingConfigurationElement() { return VallaRel.Common.ClrUtils.Wrap<IBindingConfigurationElement>(this._MsmqIntegrationBindingElement); }
                #endregion
                #region ClrObject Methods
                /// <summary>
                /// new hides object.GetType, so only calls through this class's type return the
                /// wrapped binding's type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(36)]
                public new Type GetType() { return (Type)this._MsmqIntegrationBindingElement.GetType(); }
                /// <summary>
                /// Returns the wrapper class's own runtime type, because base.GetType() is
                /// object.GetType.
                /// </summary>
                [System.Runtime.InteropServices.DispId(37)]
                public Type GetWrappedType() { return (Type)base.GetType(); }
                /// <summary>
                /// The stored reference itself. Changes made through it show up through every
                /// wrapper over the element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(38)]
                public object Unwrap() { return this._MsmqIntegrationBindingElement; }
                [System.Runtime.InteropServices.DispId(39)]
                public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._MsmqIntegrationBindingElement); }
                /// <summary>
                /// Same as the implicit ClrObject conversion, but as an instance method.
                /// </summary>
                [System.Runtime.InteropServices.DispId(40)]
                public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._MsmqIntegrationBindingElement); }
                #endregion
            }

            /// <summary>
            /// Forwards the integration binding's security settings: the mode and a nested
            /// transport element. Binding Security at 142 produces instances of this class through
            /// the operator at 269. DispIds run 0 to 19.
            /// </summary>
            public class MsmqIntegrationSecurityElement : IClrObject
            {
                /// <summary>
                /// Only state, assigned in the constructors. It is either the binding's own
                /// security element or one made at 262.
                /// </summary>
                private global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement _MsmqIntegrationSecurityElement;
                #region MsmqIntegrationSecurityElement Constructors
                /// <summary>
                /// Stores the reference. When it comes from Binding.Security, this wrapper edits
                /// that binding's security directly.
                /// </summary>
                public MsmqIntegrationSecurityElement(global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement msmqIntegrationSecurityElement)
                {
                    this._MsmqIntegrationSecurityElement = msmqIntegrationSecurityElement;
                }
                /// <summary>
                /// A new security element not attached to any binding. Changes made here affect no
                /// binding element.
                /// </summary>
                public MsmqIntegrationSecurityElement()
                {
                    this._MsmqIntegrationSecurityElement = new global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement();
                }
                #endregion
                #region IServiceModelConfigurationElement Constructors
                /// <summary>
                /// Reverse of AsServiceModelConfigurationElement at 325. The wrapped element is
                /// whatever ClrUtils.UnWrap returns for the view.
                /// </summary>
                public MsmqIntegrationSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement>(servicemodelconfigurationelement)) { }
                #endregion
                #region Implicit Operators
                /// <summary>
                /// Used by the Security getter at 142. It yields null when the binding has no
                /// security element, and otherwise a new wrapper on each call.
                /// </summary>
                public static implicit operator MsmqIntegrationSecurityElement(global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement msmqIntegrationSecurityElement)
                {
                    return (msmqIntegrationSecurityElement != null) ? new MsmqIntegrationSecurityElement(msmqIntegrationSecurityElement) : (MsmqIntegrationSecurityElement)null;
                }
                /// <summary>
                /// Returns the held element itself, so WCF sees the same object this wrapper
                /// changes.
                /// </summary>
                public static implicit operator global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement(MsmqIntegrationSecurityElement msmqIntegrationSecurityElement)
                {
                    return (msmqIntegrationSecurityElement != null) ? msmqIntegrationSecurityElement._MsmqIntegrationSecurityElement : (global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement)null;
                }
                /// <summary>
                /// UnwrapObject's result must be this security element type or null. Anything else
                /// throws InvalidCastException in the cast.
                /// </summary>
                public static implicit operator MsmqIntegrationSecurityElement(ClrObject rObject)
                {
                    return (rObject != (ClrObject)null) ? new MsmqIntegrationSecurityElement((global::System.ServiceModel.Configuration.MsmqIntegrationSecurityElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (MsmqIntegrationSecurityElement)null;
                }
                /// <summary>
                /// Null maps to null. Otherwise the inner element, not the wrapper, goes to
                /// ClrUtils.
                /// </summary>
                public static implicit operator ClrObject(MsmqIntegrationSecurityElement msmqIntegrationSecurityElement)
                {
                    return (msmqIntegrationSecurityElement != null) ? VallaRel.Common.ClrUtils.AsClrObject(msmqIntegrationSecurityElement._MsmqIntegrationSecurityElement) : (ClrObject)null;
                }
                #endregion
                #region MsmqIntegrationSecurityElement Properties
                /// <summary>
                /// Setting the mode stores only the enum value. The Transport element below keeps
                /// its own settings regardless.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public global::System.ServiceModel.MsmqIntegration.MsmqIntegrationSecurityMode Mode { get { return this._MsmqIntegrationSecurityElement.Mode; } set { this._MsmqIntegrationSecurityElement.Mode = value; } } // Property ?
                /// <summary>
                /// The cast runs the implicit operator at 27, giving a new
                /// MsmqTransportSecurityElement wrapper over the nested element on every get. It is
                /// read-only; edits through the returned wrapper change this security element, and
                /// so the owning binding.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public VallaRel.ServiceModel.Configuration.MsmqTransportSecurityElement Transport { get { return (VallaRel.ServiceModel.Configuration.MsmqTransportSecurityElement)this._MsmqIntegrationSecurityElement.Transport; } } // Property MsmqTransportSecurityElement,System.ServiceModel.Configuration.MsmqTransportSecurityElement
                #endregion

                #region ConfigurationElement Properties
                /// <summary>
                /// Lock collections follow the same pattern as in the two classes above, here with
                /// DispIds 2 to 5.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationSecurityElement.LockAttributes; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(3)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationSecurityElement.LockAllAttributesExcept; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(4)]
                public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationSecurityElement.LockElements; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(5)]
                public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)this._MsmqIntegrationSecurityElement.LockAllElementsExcept; } } // Property ConfigurationLockCollection,System.Configuration.ConfigurationLockCollection
                [System.Runtime.InteropServices.DispId(6)]
                public bool LockItem { get { return this._MsmqIntegrationSecurityElement.LockItem; } set { this._MsmqIntegrationSecurityElement.LockItem = value; } } // Property ?
                /// <summary>
                /// Each get makes a new VallaRel ElementInformation wrapper through its cast.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)this._MsmqIntegrationSecurityElement.ElementInformation; } } // Property ElementInformation,System.Configuration.ElementInformation
                [System.Runtime.InteropServices.DispId(8)]
                public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)this._MsmqIntegrationSecurityElement.CurrentConfiguration; } } // Property Configuration,System.Configuration.Configuration

                #endregion
                #region ConfigurationElement Methods
                /// <summary>
                /// When this returns true, the Mode setter and LockItem setter fail in the wrapped
                /// element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public bool IsReadOnly() { return this._MsmqIntegrationSecurityElement.IsReadOnly(); } // Method bool ,System.Configuration.ConfigurationElement
                /// <summary>
                /// Equality is decided by the wrapped element after ClrUtils.UnwrapObject unwraps
                /// compareTo. Separate wrappers from repeated Security gets compare equal.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public override bool Equals(Object compareTo) { return this._MsmqIntegrationSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); } // Method bool ,System.Configuration.ConfigurationElement
                [System.Runtime.InteropServices.DispId(11)]
                public bool Equals(ClrObject compareTo) { return this._MsmqIntegrationSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); } // Method IComClrObject
                /// <summary>
                /// The hash follows the wrapped element, so it agrees with Equals above.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public override int GetHashCode() { return this._MsmqIntegrationSecurityElement.GetHashCode(); } // Method int ,System.Configuration.ConfigurationElement
                #endregion
                #region MsmqIntegrationSecurityElement Methods
                /// <summary>
                /// The result is the wrapped element's own text.
                /// </summary>
                [System.Runtime.InteropServices.DispId(13)]
                public override String ToString() { return this._MsmqIntegrationSecurityElement.ToString(); } // Method string ,System.ServiceModel.Configuration.MsmqIntegrationSecurityElement
                #endregion
                #region ClrObject Methods
                /// <summary>
                /// Passes the same security element to ClrUtils.Wrap. The constructor at 266
                /// accepts that view back.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                public ServiceModelConfigurationElement AsServiceModelConfigurationElement() { return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(this._MsmqIntegrationSecurityElement); }
                /// <summary>
                /// Hidden with new, so it reports the wrapped type only through this class's static
                /// type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public new Type GetType() { return (Type)this._MsmqIntegrationSecurityElement.GetType(); }
                /// <summary>
                /// base.GetType() gives this wrapper's own class, not the WCF element type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public Type GetWrappedType() { return (Type)base.GetType(); }
                /// <summary>
                /// Returns the stored element. For a wrapper from Binding.Security, this is the
                /// binding's live security element.
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                public object Unwrap() { return this._MsmqIntegrationSecurityElement; }
                [System.Runtime.InteropServices.DispId(18)]
                public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._MsmqIntegrationSecurityElement); }
                /// <summary>
                /// Equivalent to the implicit ClrObject conversion at 281 for a non-null instance.
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
                public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._MsmqIntegrationSecurityElement); }
                #endregion
            }


        }
    }
}
