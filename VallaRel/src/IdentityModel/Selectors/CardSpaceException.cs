/*
 * Wraps a framework CardSpaceException so it can be used through this library's wrapper types and
 * dispatch members. A single private field holds the framework exception, and every property and
 * method reads or writes through it. The constructors either adopt an existing instance or build a
 * new one from the same arguments the framework type accepts. Implicit conversions move between
 * the wrapper, the framework exception and ClrObject, and each maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors {

    /// <summary>
    ///  Represents the exception thrown when the processing of a security token
    ///  fails in the CardSpace interaction
    /// </summary>
    public class CardSpaceException : IClrObject {
        /// <summary>
        /// The wrapped framework exception. No member checks it for null, so a wrapper built around
        /// null throws NullReferenceException on the first member access.
        /// </summary>
        private global::System.IdentityModel.Selectors.CardSpaceException _CardSpaceException;

        /// <summary>
        ///  Constructor for wrapping existing [System.IdentityModel.Selectors.CardSpaceException] type
        /// </summary>
        public CardSpaceException(global::System.IdentityModel.Selectors.CardSpaceException cardSpaceException) {
            // Stores the reference without copying or checking it, so the caller and this wrapper
            // share one framework exception.
            this._CardSpaceException = cardSpaceException;
        }

        
        /// <summary>
        ///  Constructor for wrapping new [System.IdentityModel.Selectors.CardSpaceException] type
        /// </summary>
        public CardSpaceException() {
            this._CardSpaceException = new global::System.IdentityModel.Selectors.CardSpaceException();
        }

        
        /// <summary>
        ///  Constructor for wrapping new [System.IdentityModel.Selectors.CardSpaceException] type
        /// </summary>
        public CardSpaceException(string message) {
            this._CardSpaceException = new global::System.IdentityModel.Selectors.CardSpaceException(message);
        }

        
        /// <summary>
        ///  Constructor for wrapping new [System.IdentityModel.Selectors.CardSpaceException] type
        /// </summary>
        public CardSpaceException(string message, Exception innerException) {
            this._CardSpaceException = new global::System.IdentityModel.Selectors.CardSpaceException(message, ((global::System.Exception)(innerException)));
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap yields for the argument
        /// as a framework CardSpaceException. If that is null, the wrapper holds null.
        /// </summary>
        public CardSpaceException(Exception exception) : this(ClrUtils.UnWrap<global::System.IdentityModel.Selectors.CardSpaceException>(exception)) {
        }

        /// <summary>
        ///  Implicit cast operator to convert from [System.IdentityModel.Selectors.CardSpaceException] to wrapper class
        /// </summary>
        /// <returns>
        ///  This wrapper object with the encapsulated [System.IdentityModel.Selectors.CardSpaceException]
        /// </returns>
        public static implicit operator CardSpaceException(global::System.IdentityModel.Selectors.CardSpaceException cardSpaceException) {
            // Null maps to null rather than to a wrapper around null. Any other value gets a new
            // wrapper, so two conversions of the same exception give two distinct wrapper objects.
            if ((cardSpaceException != null)) {
                return new CardSpaceException(cardSpaceException);
            }
            else {
                return null;
            }
        }

        /// <summary>
        ///  Implicit cast operator to convert from this wrapper class to [System.IdentityModel.Selectors.CardSpaceException]
        /// </summary>
        /// <returns>
        ///  Underlying [System.IdentityModel.Selectors.CardSpaceException]
        /// </returns>
        public static implicit operator global::System.IdentityModel.Selectors.CardSpaceException(CardSpaceException cardSpaceException) {
            if ((cardSpaceException != null)) {
                return cardSpaceException._CardSpaceException;
            }
            else {
                return null;
            }
        }

        public static implicit operator CardSpaceException(ClrObject rObject) {
            if ((rObject != null)) {
                // The unwrapped value is cast to the framework type, so a ClrObject holding any
                // other type throws InvalidCastException here. An unwrapped null passes the cast
                // and yields a wrapper around null.
                return new CardSpaceException(((global::System.IdentityModel.Selectors.CardSpaceException)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject(CardSpaceException cardSpaceException) {
            if ((cardSpaceException != null)) {
                return ClrUtils.AsClrObject(cardSpaceException._CardSpaceException);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Each property fetches its value from the framework exception on every access; the
        /// wrapper caches nothing.
        /// </summary>
        [DispId(0)]
        public string Message {
            get {
                return this._CardSpaceException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data {
            get {
                // The framework Data dictionary goes through ClrUtils.Wrap on every read instead
                // of being stored in the wrapper.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._CardSpaceException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException {
            get {
                return ((Exception)(this._CardSpaceException.InnerException));
            }
        }

        /// <summary>
        /// Like StackTrace below, this is null for an exception that has never been thrown, because
        /// the framework fills both in only when the exception is thrown.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return ((VallaRel.Reflection.MethodBase)(this._CardSpaceException.TargetSite));
            }
        }

        [DispId(4)]
        public string StackTrace {
            get {
                return this._CardSpaceException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink {
            get {
                return this._CardSpaceException.HelpLink;
            }
            // The HelpLink and Source setters write straight into the framework exception, so code
            // holding the unwrapped object sees the new value.
            set {
                this._CardSpaceException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source {
            get {
                return this._CardSpaceException.Source;
            }
            set {
                this._CardSpaceException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult {
            get {
                return this._CardSpaceException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException() {
            // The framework call returns the innermost exception of the InnerException chain, or
            // the exception itself when it has no inner exception.
            return ((Exception)(this._CardSpaceException.GetBaseException()));
        }

        [DispId(9)]
        public override string ToString() {
            return this._CardSpaceException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Both arguments are cast to their framework types before the call is delegated. The
            // framework method throws ArgumentNullException when info is null.
            this._CardSpaceException.GetObjectData(((global::System.Runtime.Serialization.SerializationInfo)(info)), ((global::System.Runtime.Serialization.StreamingContext)(context)));
        }
        [DispId(11)]
        public override bool Equals(object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the framework Equals sees
            // it. GetHashCode also delegates to the framework object, so hashing stays consistent
            // with equality.
            return this._CardSpaceException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return this._CardSpaceException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode() {
            return this._CardSpaceException.GetHashCode();
        }

        /// <summary>
        /// The As* methods pass the same framework exception to ClrUtils.Wrap under a wider type or
        /// interface; they never create a new exception.
        /// </summary>
        [DispId(14)]
        public Exception AsException() {
            return ClrUtils.Wrap<Exception>(this._CardSpaceException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._CardSpaceException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._CardSpaceException);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework exception's type, not the wrapper's.
        /// </summary>
        [DispId(17)]
        public Type GetType() {
            return ((Type)(this._CardSpaceException.GetType()));
        }

        [DispId(18)]
        public Type GetWrappedType() {
            // base.GetType() reaches object.GetType on this wrapper, which the GetType above
            // hides. The result is the wrapper class, not the framework type.
            return ((Type)(base.GetType()));
        }

        [DispId(19)]
        public object Unwrap() {
            return this._CardSpaceException;
        }

        [DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._CardSpaceException);
        }

        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._CardSpaceException);
        }
    }
}
