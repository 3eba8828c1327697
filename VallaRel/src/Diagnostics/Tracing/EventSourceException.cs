/*
 * Wraps a System.Diagnostics.Tracing.EventSourceException behind the VallaRel object model, and
 * turns off missing-XML-documentation warnings until the end of the file. An instance either
 * adopts an existing exception or builds a new one through the matching constructor, and its
 * properties and methods then read or write that single inner object. Implicit conversions run
 * both ways, to the System type and to the ClrObject handle, and each maps null to null.
 * Exceptions, types, dictionaries and serialization objects are converted to or from VallaRel
 * wrappers, while strings and the HResult pass through unchanged.
 */
#pragma warning disable CS1591

namespace VallaRel.Diagnostics.Tracing {
    public partial class EventSourceException : global::VallaRel.IClrObject {
        /// <summary>
        /// The one inner exception that every forwarding member uses; no member of this class
        /// reassigns it after construction.
        /// </summary>
        private global::System.Diagnostics.Tracing.EventSourceException _EventSourceException;
        
        public EventSourceException(global::System.Diagnostics.Tracing.EventSourceException eventSourceException) {
            this._EventSourceException = eventSourceException;
        }
        
        public EventSourceException() {
            this._EventSourceException = new global::System.Diagnostics.Tracing.EventSourceException();
        }
        
        public EventSourceException(string message) {
            this._EventSourceException = new global::System.Diagnostics.Tracing.EventSourceException(message);
        }
        
        /// <summary>
        /// The VallaRel inner exception is converted to System.Exception by an explicit cast before
        /// being stored as the new exception's InnerException.
        /// </summary>
        public EventSourceException(string message, global::VallaRel.Exception innerException) {
            this._EventSourceException = new global::System.Diagnostics.Tracing.EventSourceException(message, ((global::System.Exception)(innerException)));
        }
        
        /// <summary>
        /// Accepts any VallaRel.Exception, extracts the System exception through UnWrap typed as
        /// EventSourceException, and then chains to the adopting constructor so the same object is
        /// wrapped, not copied.
        /// </summary>
        public EventSourceException(global::VallaRel.Exception exception) : 
                this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.Tracing.EventSourceException>(exception)) {
        }

        /// <summary>
        /// Each conversion from the System type allocates a new wrapper, so two conversions of one
        /// exception give distinct wrapper objects that share the same inner exception.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.Tracing.EventSourceException(global::System.Diagnostics.Tracing.EventSourceException eventSourceException) {
            if ((eventSourceException != null)) {
                return new global::VallaRel.Diagnostics.Tracing.EventSourceException(eventSourceException);
            }
            return null;
        }

        public static implicit operator global::System.Diagnostics.Tracing.EventSourceException(global::VallaRel.Diagnostics.Tracing.EventSourceException eventSourceException) {
            if ((eventSourceException != null)) {
                return eventSourceException._EventSourceException;
            }
            return null;
        }

        /// <summary>
        /// A non-null handle whose unwrapped object is not an EventSourceException throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.Tracing.EventSourceException(global::VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.Tracing.EventSourceException(((global::System.Diagnostics.Tracing.EventSourceException)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.Tracing.EventSourceException eventSourceException) {
            if ((eventSourceException != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(eventSourceException._EventSourceException);
            }
            return null;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message {
            get {
                return _EventSourceException.Message;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.Collections.IDictionary Data {
            get {
                return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IDictionary>(_EventSourceException.Data);
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Exception InnerException {
            get {
                return (global::VallaRel.Exception)(_EventSourceException.InnerException);
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Reflection.MethodBase TargetSite {
            get {
                return (global::VallaRel.Reflection.MethodBase)(_EventSourceException.TargetSite);
            }
        }
        
        /// <summary>
        /// The value comes straight from the inner exception, so an exception built by these
        /// constructors and never thrown has no stack trace to report.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace {
            get {
                return _EventSourceException.StackTrace;
            }
        }

        /// <summary>
        /// The setter writes through to the shared inner exception, so the new HelpLink is seen by
        /// anyone else holding that exception or another wrapper around it. The Source setter below
        /// works the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink {
            get {
                return _EventSourceException.HelpLink;
            }
            set {
                _EventSourceException.HelpLink = value;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source {
            get {
                return _EventSourceException.Source;
            }
            set {
                _EventSourceException.Source = value;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult {
            get {
                return _EventSourceException.HResult;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::VallaRel.Exception GetBaseException() {
            return (global::VallaRel.Exception)(_EventSourceException.GetBaseException());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() {
            return _EventSourceException.ToString();
        }
        
        /// <summary>
        /// Both VallaRel arguments are converted to their System types by explicit casts, and the
        /// inner exception then writes its state into the converted SerializationInfo.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(global::VallaRel.Runtime.Serialization.SerializationInfo info, global::VallaRel.Runtime.Serialization.StreamingContext context) {
            _EventSourceException.GetObjectData(((global::System.Runtime.Serialization.SerializationInfo)(info)), ((global::System.Runtime.Serialization.StreamingContext)(context)));
        }
        
        /// <summary>
        /// The argument is first passed through UnwrapObject, so the inner exception's Equals
        /// compares itself with what that returns, not with the wrapper object the caller passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) {
            return _EventSourceException.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(global::VallaRel.ClrObject obj) {
            return _EventSourceException.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashing delegates to the inner exception just as Equals does, so that equality and
        /// hashing agree. Changing one without the other would break lookups in hashed collections.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() {
            return _EventSourceException.GetHashCode();
        }
        
        /// <summary>
        /// This method and the two As methods after it re-wrap the same inner exception under a
        /// different VallaRel type, giving access to the members of the base Exception,
        /// ISerializable and _Exception views.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public global::VallaRel.Exception AsException() {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Exception>(_EventSourceException);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public global::VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.Serialization.ISerializable>(_EventSourceException);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public global::VallaRel.Runtime.InteropServices._Exception AsIException() {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Exception>(_EventSourceException);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)(_EventSourceException.GetType());
        }
        
        /// <summary>
        /// Returns the wrapper's own class, since base.GetType() runs on this object and not on the
        /// inner exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap() {
            return _EventSourceException;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_EventSourceException);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_EventSourceException);
        }
    }
}
#pragma warning restore CS1591
