/*
 * Exposes a System.Messaging.MessagePropertyFilter to COM or scripting hosts by holding one
 * library filter and forwarding every property and method to it. The wrapper keeps no state of its
 * own beyond that reference. Implicit conversions move a filter between the library type, this
 * wrapper and the ClrObject wrapper, and they map null to null. The boolean setters and the group
 * reset methods all write to the same inner filter, so whichever call runs last decides the
 * selection. Dispatch ids run from 0 to 58, one per member, and fix the slots a host binds to.
 */
using System;

using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Messaging
{
    /// <summary>
    /// Wraps a System.Messaging.MessagePropertyFilter for COM hosts; each boolean selects whether
    /// that message property is read on peek or receive, and each member forwards to the wrapped
    /// filter.
    /// </summary>
    public class MessagePropertyFilter : IClrObject
    {

        /// <summary>
        /// Every member reads or writes through this single reference, and only the constructors
        /// assign it, so a wrapper never switches to another filter. If null is passed to the first
        /// constructor, every later member throws a NullReferenceException on first use.
        /// </summary>
        private System.Messaging.MessagePropertyFilter _MessagePropertyFilter;
        /// <summary>
        /// The filter is stored as given, so it is shared with whoever passed it in, and changes
        /// made through either side show on both.
        /// </summary>
        public MessagePropertyFilter(System.Messaging.MessagePropertyFilter messagePropertyFilter) { _MessagePropertyFilter = messagePropertyFilter; }
        /// <summary>
        /// Builds a fresh filter that no other object holds, so changes made through this wrapper
        /// are seen elsewhere only after it is unwrapped or converted.
        /// </summary>
        public MessagePropertyFilter() { _MessagePropertyFilter = new System.Messaging.MessagePropertyFilter(); }

        /// <summary>
        /// Null maps to null in each direction, so a missing filter is never turned into a default
        /// one.
        /// </summary>
        public static implicit operator MessagePropertyFilter(System.Messaging.MessagePropertyFilter messagePropertyFilter) { return messagePropertyFilter == null ? null : new MessagePropertyFilter(messagePropertyFilter); }
        /// <summary>
        /// Returns the inner reference itself rather than a copy, so a wrapper built from filter F
        /// converts back to exactly F.
        /// </summary>
        public static implicit operator System.Messaging.MessagePropertyFilter(MessagePropertyFilter messagePropertyFilter) { return messagePropertyFilter == null ? null : messagePropertyFilter._MessagePropertyFilter; }
        /// <summary>
        /// Throws an InvalidCastException if the ClrObject unwraps to a type other than
        /// MessagePropertyFilter.
        /// </summary>
        public static implicit operator MessagePropertyFilter(ClrObject rObject) { return rObject == null ? null : new MessagePropertyFilter((System.Messaging.MessagePropertyFilter)ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// The ClrObject is made from the inner filter, not from this wrapper. Converting it back
        /// through the ClrObject operator therefore yields a new wrapper around the same filter,
        /// not this instance.
        /// </summary>
        public static implicit operator ClrObject(MessagePropertyFilter messagePropertyFilter) { return messagePropertyFilter == null ? null : messagePropertyFilter._MessagePropertyFilter.AsClrObject(); }

        #region Properties and Events
        /// <summary>
        /// Each getter reads its flag straight from the inner filter and each setter writes it
        /// there, with no cached copy. A later ClearAll, SetAll or SetDefaults therefore changes
        /// what every boolean getter reports.
        /// </summary>
        [DispId(0)]
        public bool Acknowledgment
        {
            get { return _MessagePropertyFilter.Acknowledgment; }
            set { _MessagePropertyFilter.Acknowledgment = value; }
        }

        [DispId(1)]
        public bool AcknowledgeType
        {
            get { return _MessagePropertyFilter.AcknowledgeType; }
            set { _MessagePropertyFilter.AcknowledgeType = value; }
        }

        [DispId(2)]
        public bool AdministrationQueue
        {
            get { return _MessagePropertyFilter.AdministrationQueue; }
            set { _MessagePropertyFilter.AdministrationQueue = value; }
        }

        [DispId(3)]
        public bool AppSpecific
        {
            get { return _MessagePropertyFilter.AppSpecific; }
            set { _MessagePropertyFilter.AppSpecific = value; }
        }

        [DispId(4)]
        public bool ArrivedTime
        {
            get { return _MessagePropertyFilter.ArrivedTime; }
            set { _MessagePropertyFilter.ArrivedTime = value; }
        }

        [DispId(5)]
        public bool AttachSenderId
        {
            get { return _MessagePropertyFilter.AttachSenderId; }
            set { _MessagePropertyFilter.AttachSenderId = value; }
        }

        [DispId(6)]
        public bool Authenticated
        {
            get { return _MessagePropertyFilter.Authenticated; }
            set { _MessagePropertyFilter.Authenticated = value; }
        }

        [DispId(7)]
        public bool AuthenticationProviderName
        {
            get { return _MessagePropertyFilter.AuthenticationProviderName; }
            set { _MessagePropertyFilter.AuthenticationProviderName = value; }
        }

        [DispId(8)]
        public bool AuthenticationProviderType
        {
            get { return _MessagePropertyFilter.AuthenticationProviderType; }
            set { _MessagePropertyFilter.AuthenticationProviderType = value; }
        }

        /// <summary>
        /// The Body flag and DefaultBodySize are separate properties on the inner filter, and this
        /// wrapper sets each independently of the other.
        /// </summary>
        [DispId(9)]
        public bool Body
        {
            get { return _MessagePropertyFilter.Body; }
            set { _MessagePropertyFilter.Body = value; }
        }

        [DispId(10)]
        public bool ConnectorType
        {
            get { return _MessagePropertyFilter.ConnectorType; }
            set { _MessagePropertyFilter.ConnectorType = value; }
        }

        [DispId(11)]
        public bool CorrelationId
        {
            get { return _MessagePropertyFilter.CorrelationId; }
            set { _MessagePropertyFilter.CorrelationId = value; }
        }

        /// <summary>
        /// These three int properties are buffer sizes for the body, extension and label, not
        /// on/off switches like the boolean properties.
        /// </summary>
        [DispId(12)]
        public int DefaultBodySize
        {
            // The value passes straight through, and any validation is done by the inner setter. A
            // rejected value surfaces as that setter's exception, unchanged by this wrapper.
            get { return _MessagePropertyFilter.DefaultBodySize; }
            set { _MessagePropertyFilter.DefaultBodySize = value; }
        }

        [DispId(13)]
        public int DefaultExtensionSize
        {
            get { return _MessagePropertyFilter.DefaultExtensionSize; }
            set { _MessagePropertyFilter.DefaultExtensionSize = value; }
        }

        [DispId(14)]
        public int DefaultLabelSize
        {
            get { return _MessagePropertyFilter.DefaultLabelSize; }
            set { _MessagePropertyFilter.DefaultLabelSize = value; }
        }

        [DispId(15)]
        public bool DestinationQueue
        {
            get { return _MessagePropertyFilter.DestinationQueue; }
            set { _MessagePropertyFilter.DestinationQueue = value; }
        }

        [DispId(16)]
        public bool DestinationSymmetricKey
        {
            get { return _MessagePropertyFilter.DestinationSymmetricKey; }
            set { _MessagePropertyFilter.DestinationSymmetricKey = value; }
        }

        [DispId(17)]
        public bool DigitalSignature
        {
            get { return _MessagePropertyFilter.DigitalSignature; }
            set { _MessagePropertyFilter.DigitalSignature = value; }
        }

        [DispId(18)]
        public bool EncryptionAlgorithm
        {
            get { return _MessagePropertyFilter.EncryptionAlgorithm; }
            set { _MessagePropertyFilter.EncryptionAlgorithm = value; }
        }

        [DispId(19)]
        public bool Extension
        {
            get { return _MessagePropertyFilter.Extension; }
            set { _MessagePropertyFilter.Extension = value; }
        }

        [DispId(20)]
        public bool HashAlgorithm
        {
            get { return _MessagePropertyFilter.HashAlgorithm; }
            set { _MessagePropertyFilter.HashAlgorithm = value; }
        }

        [DispId(21)]
        public bool Id
        {
            get { return _MessagePropertyFilter.Id; }
            set { _MessagePropertyFilter.Id = value; }
        }

        [DispId(22)]
        public bool IsFirstInTransaction
        {
            get { return _MessagePropertyFilter.IsFirstInTransaction; }
            set { _MessagePropertyFilter.IsFirstInTransaction = value; }
        }

        [DispId(23)]
        public bool IsLastInTransaction
        {
            get { return _MessagePropertyFilter.IsLastInTransaction; }
            set { _MessagePropertyFilter.IsLastInTransaction = value; }
        }

        [DispId(24)]
        public bool Label
        {
            get { return _MessagePropertyFilter.Label; }
            set { _MessagePropertyFilter.Label = value; }
        }

        [DispId(25)]
        public bool LookupId
        {
            get { return _MessagePropertyFilter.LookupId; }
            set { _MessagePropertyFilter.LookupId = value; }
        }

        [DispId(26)]
        public bool MessageType
        {
            get { return _MessagePropertyFilter.MessageType; }
            set { _MessagePropertyFilter.MessageType = value; }
        }

        [DispId(27)]
        public bool Priority
        {
            get { return _MessagePropertyFilter.Priority; }
            set { _MessagePropertyFilter.Priority = value; }
        }

        [DispId(28)]
        public bool Recoverable
        {
            get { return _MessagePropertyFilter.Recoverable; }
            set { _MessagePropertyFilter.Recoverable = value; }
        }

        [DispId(29)]
        public bool ResponseQueue
        {
            get { return _MessagePropertyFilter.ResponseQueue; }
            set { _MessagePropertyFilter.ResponseQueue = value; }
        }

        [DispId(30)]
        public bool SenderCertificate
        {
            get { return _MessagePropertyFilter.SenderCertificate; }
            set { _MessagePropertyFilter.SenderCertificate = value; }
        }

        [DispId(31)]
        public bool SenderId
        {
            get { return _MessagePropertyFilter.SenderId; }
            set { _MessagePropertyFilter.SenderId = value; }
        }

        [DispId(32)]
        public bool SenderVersion
        {
            get { return _MessagePropertyFilter.SenderVersion; }
            set { _MessagePropertyFilter.SenderVersion = value; }
        }

        [DispId(33)]
        public bool SentTime
        {
            get { return _MessagePropertyFilter.SentTime; }
            set { _MessagePropertyFilter.SentTime = value; }
        }

        [DispId(34)]
        public bool SourceMachine
        {
            get { return _MessagePropertyFilter.SourceMachine; }
            set { _MessagePropertyFilter.SourceMachine = value; }
        }

        [DispId(35)]
        public bool TimeToBeReceived
        {
            get { return _MessagePropertyFilter.TimeToBeReceived; }
            set { _MessagePropertyFilter.TimeToBeReceived = value; }
        }

        [DispId(36)]
        public bool TimeToReachQueue
        {
            get { return _MessagePropertyFilter.TimeToReachQueue; }
            set { _MessagePropertyFilter.TimeToReachQueue = value; }
        }

        [DispId(37)]
        public bool TransactionId
        {
            get { return _MessagePropertyFilter.TransactionId; }
            set { _MessagePropertyFilter.TransactionId = value; }
        }

        [DispId(38)]
        public bool TransactionStatusQueue
        {
            get { return _MessagePropertyFilter.TransactionStatusQueue; }
            set { _MessagePropertyFilter.TransactionStatusQueue = value; }
        }

        [DispId(39)]
        public bool UseAuthentication
        {
            get { return _MessagePropertyFilter.UseAuthentication; }
            set { _MessagePropertyFilter.UseAuthentication = value; }
        }

        [DispId(40)]
        public bool UseDeadLetterQueue
        {
            get { return _MessagePropertyFilter.UseDeadLetterQueue; }
            set { _MessagePropertyFilter.UseDeadLetterQueue = value; }
        }

        [DispId(41)]
        public bool UseEncryption
        {
            get { return _MessagePropertyFilter.UseEncryption; }
            set { _MessagePropertyFilter.UseEncryption = value; }
        }

        [DispId(42)]
        public bool UseJournalQueue
        {
            get { return _MessagePropertyFilter.UseJournalQueue; }
            set { _MessagePropertyFilter.UseJournalQueue = value; }
        }

        [DispId(43)]
        public bool UseTracing
        {
            get { return _MessagePropertyFilter.UseTracing; }
            set { _MessagePropertyFilter.UseTracing = value; }
        }

        #endregion Properties and Events


        /// <summary>
        /// ClearAll, SetDefaults and SetAll each reset the boolean selections as a group, so call
        /// them before setting single properties, or those settings are overwritten.
        /// </summary>
        [DispId(44)]
        public void ClearAll()
        {
            // Order example: calling ClearAll, then setting Body and Label to true, leaves exactly
            // those two selected. Setting them first and calling ClearAll afterwards leaves none
            // selected.
            _MessagePropertyFilter.ClearAll();
        }

        [DispId(45)]
        public void SetDefaults()
        {
            // Order example: setting Body to false and then calling SetDefaults leaves Body at
            // whatever the default selection gives, not at false.
            _MessagePropertyFilter.SetDefaults();
        }

        [DispId(46)]
        public void SetAll()
        {
            // Order example: calling SetAll and then setting Extension to false selects every
            // boolean property except Extension.
            _MessagePropertyFilter.SetAll();
        }

        /// <summary>
        /// Returns the library's own clone unwrapped; Clone_ returns the same clone as a ClrObject
        /// for hosts that need the generic wrapper.
        /// </summary>
        [DispId(47)]
        public object Clone()
        {
            // The clone is a separate library filter, so later changes to it do not reach this
            // wrapper, and changes to this wrapper do not reach it.
            return _MessagePropertyFilter.Clone();
        }

        [DispId(48)]
        public ClrObject Clone_()
        {
            // This calls Clone again instead of reusing an earlier result, so each call yields a
            // new, independent copy.
            return _MessagePropertyFilter.Clone().AsClrObject();
        }

        [DispId(49)]
        public override string ToString()
        {
            // The text is whatever the inner filter reports; nothing from this wrapper is added.
            return _MessagePropertyFilter.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper and the filter it wraps count
        /// as equal.
        /// </summary>
        [DispId(50)]
        public override bool Equals(object obj)
        {
            // The comparison itself is done entirely by the inner filter's Equals, after the
            // argument has passed through UnwrapObject.
            return _MessagePropertyFilter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(51)]
        public bool Equals(ClrObject obj)
        {
            // Chosen at compile time when the argument is typed ClrObject, so a host holding the
            // generic wrapper compares against the inner filter the same way as the object
            // overload.
            return _MessagePropertyFilter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(52)]
        public override int GetHashCode()
        {
            // Taken from the inner filter, so it agrees with the Equals overloads above, which
            // also delegate to it.
            return _MessagePropertyFilter.GetHashCode();
        }

        [DispId(53)]
        public ICloneable AsICloneable()
        {
            // Hands out the same inner filter, not a copy, under the ICloneable view that Wrap
            // builds, for hosts that only know that interface.
            return _MessagePropertyFilter.Wrap<ICloneable>();
        }

        /// <summary>
        /// Hides object.GetType so the host sees the wrapped filter's type; GetWrappedType returns
        /// the wrapper's own type.
        /// </summary>
        [DispId(54)]
        public Type GetType()
        {
            // This method hides object.GetType rather than overriding it, because GetType is not
            // virtual. A call made through an object-typed reference therefore still reports the
            // wrapper's type.
            return _MessagePropertyFilter.GetType();
        }

        [DispId(55)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, which reports the runtime type of this
            // instance: this wrapper class or a subclass of it.
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner filter itself, so changes made through it are visible through this
        /// wrapper.
        /// </summary>
        [DispId(56)]
        public object Unwrap()
        {
            return _MessagePropertyFilter;
        }

        [DispId(57)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken from the inner filter, so it identifies the library object, not
            // this wrapper.
            return _MessagePropertyFilter.AsPointer();
        }

        [DispId(58)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion, offered as a method for
            // hosts that cannot invoke conversion operators.
            return _MessagePropertyFilter.AsClrObject();
        }

    }
}
