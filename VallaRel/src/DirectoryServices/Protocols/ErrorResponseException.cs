/*
 * Lets COM and other non-.NET callers use a directory error-response exception by holding one
 * System.DirectoryServices.Protocols.ErrorResponseException and forwarding every member to it.
 * Constructors either adopt an existing instance or build a new one, converting wrapper arguments
 * to their framework types first. Implicit operators move between the wrapper, framework and
 * ClrObject forms, and the As... methods hand out wrapped views typed as its base class or
 * interfaces. The wrapper keeps no state of its own, so setting HelpLink or Source through it
 * changes the wrapped exception directly.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.DirectoryServices;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;

namespace VallaRel.DirectoryServices.Protocols
{
    /// <summary>
    /// Wraps an ErrorResponseException for non-.NET callers; this wrapper does not derive from
    /// Exception, so it cannot be thrown or caught as one.
    /// </summary>
    public class ErrorResponseException : IClrObject
    {
        /// <summary>
        /// The single framework exception every member reads from; it is assigned only in the
        /// constructors, so a wrapper stays bound to one instance for its whole life.
        /// </summary>
        private System.DirectoryServices.Protocols.ErrorResponseException _ErrorResponseException;
        
        /// <summary>
        /// Keeps the given instance without a null check; null fails on first member use.
        /// </summary>
        public ErrorResponseException(System.DirectoryServices.Protocols.ErrorResponseException errorResponseException) {
            this._ErrorResponseException = errorResponseException;
        }
        
        /// <summary>
        /// Builds a new framework exception that carries no DsmlErrorResponse; use one of the
        /// response overloads when Response must be filled.
        /// </summary>
        public ErrorResponseException() {
            this._ErrorResponseException = new System.DirectoryServices.Protocols.ErrorResponseException();
        }
        
        /// <summary>
        /// Message becomes the given text, with no response and no inner exception attached.
        /// </summary>
        public ErrorResponseException(string message) {
            this._ErrorResponseException = new System.DirectoryServices.Protocols.ErrorResponseException(message);
        }
        
        /// <summary>
        /// The inner wrapper is cast to System.Exception before the framework constructor sees it,
        /// and InnerException later hands that exception back converted to the wrapper type.
        /// </summary>
        public ErrorResponseException(string message, VallaRel.Exception inner) {
            this._ErrorResponseException = new System.DirectoryServices.Protocols.ErrorResponseException(message, (System.Exception)(inner));
        }
        
        /// <summary>
        /// The response passed in is what Response later returns.
        /// </summary>
        public ErrorResponseException(VallaRel.DirectoryServices.Protocols.DsmlErrorResponse response) {
            this._ErrorResponseException = new System.DirectoryServices.Protocols.ErrorResponseException(response);
        }
        
        /// <summary>
        /// The message replaces the framework's default text, while the response is still kept and
        /// returned by Response.
        /// </summary>
        public ErrorResponseException(VallaRel.DirectoryServices.Protocols.DsmlErrorResponse response, string message) {
            this._ErrorResponseException = new System.DirectoryServices.Protocols.ErrorResponseException(response, message);
        }
        
        /// <summary>
        /// Passes response, message and cause through together, with the inner exception cast to
        /// System.Exception as in the two-argument overload.
        /// </summary>
        public ErrorResponseException(VallaRel.DirectoryServices.Protocols.DsmlErrorResponse response, string message, VallaRel.Exception inner) {
            this._ErrorResponseException = new System.DirectoryServices.Protocols.ErrorResponseException(response, message, (System.Exception)(inner));
        }
        
        /// <summary>
        /// Unwraps a DirectoryException wrapper; this fails if the held object is not an
        /// ErrorResponseException.
        /// </summary>
        public ErrorResponseException(VallaRel.DirectoryServices.Protocols.DirectoryException directoryexception) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ErrorResponseException>(directoryexception)) {
        }
        
        /// <summary>
        /// Each call builds a new wrapper object around the same instance, so a reference check on
        /// two wrappers does not tell whether they hold the same exception.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ErrorResponseException(System.DirectoryServices.Protocols.ErrorResponseException errorResponseException) {
            if ((errorResponseException != null)) {
                return new ErrorResponseException(errorResponseException);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Null maps to null in both directions, and the same instance is returned rather than a
        /// copy.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.ErrorResponseException(VallaRel.DirectoryServices.Protocols.ErrorResponseException errorResponseException) {
            if ((errorResponseException != null)) {
                return errorResponseException._ErrorResponseException;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws when the ClrObject holds another exception type.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ErrorResponseException(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ErrorResponseException((System.DirectoryServices.Protocols.ErrorResponseException)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Passes the framework exception, not this wrapper, to ClrUtils.AsClrObject; the ClrObject
        /// operator above turns such a value back into a wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.DirectoryServices.Protocols.ErrorResponseException errorResponseException) {
            if ((errorResponseException != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(errorResponseException._ErrorResponseException);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispIds set the COM member order; keep them stable for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public VallaRel.DirectoryServices.Protocols.DsmlErrorResponse Response {
            get {
                return this._ErrorResponseException.Response;
            }
        }
        
        /// <summary>
        /// Only a getter exists because Exception.Message has no setter; to change the text,
        /// construct with one of the message overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public string Message {
            get {
                return this._ErrorResponseException.Message;
            }
        }
        
        /// <summary>
        /// Wrapped so COM callers can read and write the dictionary; the entries stay on the
        /// wrapped exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._ErrorResponseException.Data);
            }
        }
        
        /// <summary>
        /// Null when the exception was built with an overload that takes no inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public VallaRel.Exception InnerException {
            get {
                return this._ErrorResponseException.InnerException;
            }
        }
        
        /// <summary>
        /// Like StackTrace, this is null until the wrapped exception has been thrown, since the
        /// framework takes it from the stack trace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return this._ErrorResponseException.TargetSite;
            }
        }
        
        /// <summary>
        /// Stays null until the wrapped exception has actually been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public string StackTrace {
            get {
                return this._ErrorResponseException.StackTrace;
            }
        }
        
        /// <summary>
        /// Writes go to the wrapped exception, so code holding the framework instance sees the new
        /// link as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public string HelpLink {
            get {
                return this._ErrorResponseException.HelpLink;
            }
            set {
                this._ErrorResponseException.HelpLink = value;
            }
        }
        
        /// <summary>
        /// Setting it stores the value on the wrapped exception, replacing whatever the framework
        /// would otherwise report.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public string Source {
            get {
                return this._ErrorResponseException.Source;
            }
            set {
                this._ErrorResponseException.Source = value;
            }
        }
        
        /// <summary>
        /// Only the getter is forwarded, so callers cannot change the code through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public int HResult {
            get {
                return this._ErrorResponseException.HResult;
            }
        }
        
        /// <summary>
        /// Fills the given info from the wrapped exception, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext) {
            this._ErrorResponseException.GetObjectData(serializationInfo, streamingContext);
        }
        
        /// <summary>
        /// Follows InnerException links to the innermost exception and returns it as a wrapper;
        /// with no inner exception it yields the wrapped exception itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xA)]
        public VallaRel.Exception GetBaseException() {
            return this._ErrorResponseException.GetBaseException();
        }
        
        /// <summary>
        /// Text comes wholly from the wrapped exception: type name, message, inner exceptions and
        /// stack trace, none of it from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xB)]
        public override string ToString() {
            return this._ErrorResponseException.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to its wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xC)]
        public override bool Equals(object obj) {
            return this._ErrorResponseException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Same comparison as the object overload, chosen by the compiler when the argument is
        /// statically a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xD)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._ErrorResponseException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the wrapped instance, so the result matches the hash of the framework exception
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xE)]
        public override int GetHashCode() {
            return this._ErrorResponseException.GetHashCode();
        }
        
        /// <summary>
        /// Gives a DirectoryException-typed wrapper over the wrapped instance for APIs that take
        /// the base exception; the constructor taking a DirectoryException turns it back into this
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xF)]
        public VallaRel.DirectoryServices.Protocols.DirectoryException AsDirectoryException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryException>(this._ErrorResponseException);
        }
        
        /// <summary>
        /// Lets callers reach ISerializable on the wrapped exception, the same interface
        /// GetObjectData forwards to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x10)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ErrorResponseException);
        }
        
        /// <summary>
        /// Exposes the COM-visible _Exception interface of the same wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x11)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._ErrorResponseException);
        }
        
        /// <summary>
        /// Reports the framework ErrorResponseException type, hiding object.GetType for callers
        /// that bind to this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x12)]
        public new VallaRel.Type GetType() {
            return this._ErrorResponseException.GetType();
        }
        
        /// <summary>
        /// Returns this wrapper's type, while GetType reports the wrapped exception's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x13)]
        public new VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the framework instance itself, the same object the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x14)]
        public System.Object Unwrap() {
            return this._ErrorResponseException;
        }
        
        /// <summary>
        /// The pointer is produced by ClrUtils.AsPointer for the wrapped exception, not for this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x15)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ErrorResponseException);
        }
        
        /// <summary>
        /// Matches the implicit conversion to ClrObject without its null branch, since an instance
        /// member runs only on a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x16)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ErrorResponseException);
        }
    }
}
