/*
 * Puts one native message logging configuration element behind a wrapper that late-bound callers
 * can use. The implicit conversions let the wrapper, the native element and ClrObject stand in for
 * one another. Wrapper values can therefore be passed where native ones are expected, and the
 * reverse. Every property and method reads or writes the single stored field at the moment it is
 * called, so nothing is cached. The only order needed is construction before use. Child objects
 * such as the filters and lock collections come back as fresh wrappers built by casts to the
 * wrapper types.
 */
namespace VallaRel.ServiceModel.Configuration {
    using VallaRel.Common;
    
    /// <summary>
    /// Exposes the message logging settings to COM and scripting callers; all reads and writes go
    /// straight to the one native element.
    /// </summary>
    public class MessageLoggingElement : IClrObject {
        
        /// <summary>
        /// Set only by the constructors; a null argument leaves it null and every member will then
        /// throw.
        /// </summary>
        private System.ServiceModel.Configuration.MessageLoggingElement _MessageLoggingElement;
        
        /// <summary>
        /// Stores the given element as is, without copying, so this wrapper and any other holder of
        /// the element see the same settings.
        /// </summary>
        public MessageLoggingElement(System.ServiceModel.Configuration.MessageLoggingElement messageLoggingElement) {
            _MessageLoggingElement = messageLoggingElement;
        }
        
        /// <summary>
        /// Creates a new native element, so a wrapper built this way shares its state with nothing
        /// else until it is unwrapped or converted and passed on.
        /// </summary>
        public MessageLoggingElement() {
            _MessageLoggingElement = new System.ServiceModel.Configuration.MessageLoggingElement();
        }
        
        /// <summary>
        /// Unwraps a generic element wrapper, so the new wrapper shares its native element.
        /// </summary>
        public MessageLoggingElement(VallaRel.Configuration.ConfigurationElement configurationelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MessageLoggingElement>(configurationelement)) {
        }
        
        /// <summary>
        /// Builds a new wrapper on each conversion, so two conversions of one element give distinct
        /// wrappers that still compare equal through Equals.
        /// </summary>
        public static implicit operator MessageLoggingElement(System.ServiceModel.Configuration.MessageLoggingElement messageLoggingElement) {
            if ((messageLoggingElement != null)) {
                return new MessageLoggingElement(messageLoggingElement);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Gives back the stored instance itself, which is how a wrapper can be handed to native
        /// code that expects the framework element.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.MessageLoggingElement(MessageLoggingElement messageLoggingElement) {
            if ((messageLoggingElement != null)) {
                return messageLoggingElement._MessageLoggingElement;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The cast after unwrapping throws if the object is not a message logging element; null
        /// maps to null.
        /// </summary>
        public static implicit operator MessageLoggingElement(ClrObject rObject) {
            // Null is cast to ClrObject so that the ClrObject inequality is used, not a comparison
            // reached through this class's own conversions.
            if ((rObject != ((ClrObject)(null)))) {
                return new MessageLoggingElement(((System.ServiceModel.Configuration.MessageLoggingElement)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Wraps the native element rather than this wrapper, so unwrapping the resulting ClrObject
        /// later yields the framework element.
        /// </summary>
        public static implicit operator ClrObject(MessageLoggingElement messageLoggingElement) {
            if ((messageLoggingElement != null)) {
                return ClrUtils.AsClrObject(messageLoggingElement._MessageLoggingElement);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch ids are fixed for late-bound callers and must not change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool LogEntireMessage {
            get {
                // Read live from the native element on every call, so a change made through Unwrap
                // or another wrapper shows here at once.
                return _MessageLoggingElement.LogEntireMessage;
            }
            set {
                // Written straight through with no check in the wrapper; any rejection, for
                // example on a read-only element, comes from the native element.
                _MessageLoggingElement.LogEntireMessage = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool LogKnownPii {
            get {
                return _MessageLoggingElement.LogKnownPii;
            }
            set {
                _MessageLoggingElement.LogKnownPii = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool LogMalformedMessages {
            get {
                return _MessageLoggingElement.LogMalformedMessages;
            }
            set {
                _MessageLoggingElement.LogMalformedMessages = value;
            }
        }
        
        /// <summary>
        /// Only this flag is set here; the wrapper leaves the transport-level flag below untouched,
        /// so callers set the two independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool LogMessagesAtServiceLevel {
            get {
                return _MessageLoggingElement.LogMessagesAtServiceLevel;
            }
            set {
                _MessageLoggingElement.LogMessagesAtServiceLevel = value;
            }
        }
        
        /// <summary>
        /// Forwarded like the service-level flag above, read and written on the same native
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool LogMessagesAtTransportLevel {
            get {
                return _MessageLoggingElement.LogMessagesAtTransportLevel;
            }
            set {
                _MessageLoggingElement.LogMessagesAtTransportLevel = value;
            }
        }
        
        /// <summary>
        /// Passed through unchecked; any range limits come from the native element when a value is
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int MaxMessagesToLog {
            get {
                return _MessageLoggingElement.MaxMessagesToLog;
            }
            set {
                _MessageLoggingElement.MaxMessagesToLog = value;
            }
        }
        
        /// <summary>
        /// Passed through unchecked like MaxMessagesToLog; the native element decides which values
        /// are accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int MaxSizeOfMessageToLog {
            get {
                return _MessageLoggingElement.MaxSizeOfMessageToLog;
            }
            set {
                _MessageLoggingElement.MaxSizeOfMessageToLog = value;
            }
        }
        
        /// <summary>
        /// Wraps the native filter collection on every read; changes made through the result affect
        /// this element's filters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public XPathMessageFilterElementCollection Filters {
            get {
                return ((XPathMessageFilterElementCollection)(_MessageLoggingElement.Filters));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                // The cast goes through the lock collection wrapper's conversion, so each read
                // yields a new wrapper around the native lock collection.
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_MessageLoggingElement.LockAttributes));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_MessageLoggingElement.LockAllAttributesExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_MessageLoggingElement.LockElements));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_MessageLoggingElement.LockAllElementsExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool LockItem {
            get {
                // Forwarded unchanged; whether locking is honoured is decided by the native
                // element and its configuration, not by this wrapper.
                return _MessageLoggingElement.LockItem;
            }
            set {
                _MessageLoggingElement.LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                // Wrapped on each read in the same way as the lock collections above.
                return ((VallaRel.Configuration.ElementInformation)(_MessageLoggingElement.ElementInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(_MessageLoggingElement.CurrentConfiguration));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool IsReadOnly() {
            // Reports the native element's state as it stands at the time of the call, so callers
            // can check it before using the setters above.
            return _MessageLoggingElement.IsReadOnly();
        }
        
        /// <summary>
        /// Compares wrapped elements, not wrappers, consistent with the forwarded GetHashCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override bool Equals(object compareTo) {
            return _MessageLoggingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public bool Equals(ClrObject compareTo) {
            // The ClrObject overload unwraps first, so a ClrObject around the same native element
            // compares equal to this wrapper.
            return _MessageLoggingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override int GetHashCode() {
            // Forwarded so that every wrapper over one element hashes alike, as Equals requires.
            return _MessageLoggingElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public override string ToString() {
            return _MessageLoggingElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
            // Wraps the same native element as a general configuration element. The constructor
            // taking that type unwraps it again, so a round trip keeps one shared element.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_MessageLoggingElement);
        }
        
        /// <summary>
        /// Hides Object.GetType to report the wrapped element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public Type GetType() {
            return ((Type)(_MessageLoggingElement.GetType()));
        }
        
        /// <summary>
        /// base.GetType gives this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the native element itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public object Unwrap() {
            return _MessageLoggingElement;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.IntPtr AsPointer() {
            // Takes the pointer of the native element, not of this wrapper object.
            return ClrUtils.AsPointer(_MessageLoggingElement);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ClrObject AsClrObject() {
            // For a non-null wrapper this gives the same result as the implicit conversion to
            // ClrObject above.
            return ClrUtils.AsClrObject(_MessageLoggingElement);
        }
    }
}
