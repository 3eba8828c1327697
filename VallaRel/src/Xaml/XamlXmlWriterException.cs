/*
 * Exposes one System.Xaml.XamlXmlWriterException to late-bound hosts through fixed dispatch
 * numbers. The four conversions move between the wrapper, the framework exception and ClrObject,
 * and a null on one side gives null on the other. The constructors either adopt an existing
 * framework exception or build a new one. After that, every member reads, sets or calls straight
 * through on that single held exception. The As... methods hand the same object to ClrUtils.Wrap
 * for its base and interface views, and no state is kept beyond the one reference.
 */
using System;

namespace VallaRel.Xaml {
    /// <summary>
    /// Wraps one System.Xaml.XamlXmlWriterException so hosts can read its details. This wrapper is
    /// not an Exception itself and cannot be thrown as one.
    /// </summary>
    public class XamlXmlWriterException : IClrObject {
        /// <summary>
        /// This is the only state, and every member reads through it. A wrapper built by the public
        /// constructor with null therefore throws NullReferenceException from any member.
        /// </summary>
        private System.Xaml.XamlXmlWriterException _XamlXmlWriterException;

        /// <summary>
        /// Unlike the implicit conversion below, this constructor takes null as it is and does not
        /// check it.
        /// </summary>
        public XamlXmlWriterException(System.Xaml.XamlXmlWriterException xamlXmlWriterException) {
            _XamlXmlWriterException = xamlXmlWriterException;
        }

        public static implicit operator XamlXmlWriterException(System.Xaml.XamlXmlWriterException xamlXmlWriterException) {
            return xamlXmlWriterException != null ?
                new XamlXmlWriterException(xamlXmlWriterException) :
                null;
        }
        public static implicit operator System.Xaml.XamlXmlWriterException(XamlXmlWriterException xamlXmlWriterException) {
            return xamlXmlWriterException != null ?
                xamlXmlWriterException._XamlXmlWriterException :
                null;
        }
        
        /// <summary>
        /// A ClrObject holding another exception type fails the cast and throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XamlXmlWriterException(VallaRel.ClrObject rObject) {
            return ! (rObject == null) ?
                new XamlXmlWriterException((System.Xaml.XamlXmlWriterException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) :
                null;
        }
        public static implicit operator VallaRel.ClrObject(XamlXmlWriterException xamlXmlWriterException) {
            return xamlXmlWriterException != null ?
                VallaRel.Common.ClrUtils.AsClrObject(xamlXmlWriterException._XamlXmlWriterException) :
                null;
        }

        /// <summary>
        /// The framework exception supplies its own default message, and InnerException stays null.
        /// </summary>
        public XamlXmlWriterException() {
            _XamlXmlWriterException = new System.Xaml.XamlXmlWriterException();
        }

        /// <summary>
        /// The string cast changes nothing, so a null message is handed to the framework
        /// constructor as it is.
        /// </summary>
        public XamlXmlWriterException(string message) {
            _XamlXmlWriterException = new System.Xaml.XamlXmlWriterException(
                (string) message);
        }

        /// <summary>
        /// The inner exception is passed through unchanged.
        /// </summary>
        public XamlXmlWriterException(string message, Exception innerException) {
            _XamlXmlWriterException = new System.Xaml.XamlXmlWriterException(
                (string) message,
                (System.Exception) innerException);
        }

        /// <summary>
        /// Only works when the XamlException wrapper holds an XamlXmlWriterException, because the
        /// unwrap is typed to that class.
        /// </summary>
        public XamlXmlWriterException(XamlException xamlexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlXmlWriterException>(xamlexception)) { }
            
        [System.Runtime.InteropServices.DispId(0)]
        public string Message {
            get {
                // Read-only here, because the text is fixed when the framework exception is built.
                return _XamlXmlWriterException.Message;
            }
        }
        
        /// <summary>
        /// LineNumber and LinePosition come from the framework exception. Zero or unset positions
        /// are passed through as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int LineNumber {
            get {
                return _XamlXmlWriterException.LineNumber;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public int LinePosition {
            get {
                return _XamlXmlWriterException.LinePosition;
            }
        }
        
        /// <summary>
        /// Returns a new wrapper around the exception's live Data dictionary each time, so entries
        /// added through it are stored on the exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(
                    _XamlXmlWriterException.Data);
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException {
            get {
                // Null when the exception was built without an inner exception, for example
                // through the parameterless or the one-argument constructor.
                return _XamlXmlWriterException.InnerException;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                // TargetSite and StackTrace stay null until the framework exception has been
                // thrown. A wrapper made with the constructors here and never thrown gives null
                // for both.
                return _XamlXmlWriterException.TargetSite;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace {
            get {
                return _XamlXmlWriterException.StackTrace;
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink {
            get {
                // HelpLink and Source are the only settable members. Writes land on the framework
                // exception, so any code holding that object sees them too.
                return _XamlXmlWriterException.HelpLink;
            }
            set {
                _XamlXmlWriterException.HelpLink = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public string Source {
            get {
                // When Source was never set, the framework works it out from where the exception
                // was thrown.
                return _XamlXmlWriterException.Source;
            }
            set {
                _XamlXmlWriterException.Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public int HResult {
            get {
                // Read-only here, because the framework sets the code when the exception is
                // constructed.
                return _XamlXmlWriterException.HResult;
            }
        }
        
        /// <summary>
        /// Passes the converted serialization arguments straight to the framework exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // The framework's GetObjectData throws ArgumentNullException when the
            // SerializationInfo it receives is null.
            _XamlXmlWriterException.GetObjectData(
                (System.Runtime.Serialization.SerializationInfo) info,
                (System.Runtime.Serialization.StreamingContext) context);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException() {
            // The framework walks the InnerException chain to its innermost exception. With no
            // inner exception, the result is this same framework exception.
            return _XamlXmlWriterException.GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() {
            return _XamlXmlWriterException.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            // System.Exception does not override Equals, so this compares identity. Two wrappers
            // around the same exception are equal, while two exceptions with the same message are
            // not.
            return _XamlXmlWriterException.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject obj) {
            // This has its own dispatch number for hosts that pass a ClrObject, and it unwraps the
            // same way as the object overload.
            return _XamlXmlWriterException.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            // Uses the framework exception's hash, which matches Equals, so wrappers of one
            // exception hash alike.
            return _XamlXmlWriterException.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public XamlException AsXamlException() {
            // Hands the framework exception to ClrUtils.Wrap typed as the XamlException wrapper,
            // for hosts that expect the base type.
            return VallaRel.Common.ClrUtils.Wrap<XamlException>(
                _XamlXmlWriterException);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(
                _XamlXmlWriterException);
        }
        
        /// <summary>
        /// Exposes the COM-visible _Exception view of the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(
                _XamlXmlWriterException);
        }
        
        /// <summary>
        /// Returns the framework exception's type. GetWrappedType returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() {
            return _XamlXmlWriterException.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() {
            // Gives back the framework exception itself, the reverse of the constructor that takes
            // one.
            return _XamlXmlWriterException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_XamlXmlWriterException);
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ClrObject AsClrObject() {
            // Unlike the implicit conversion to ClrObject, this method has no null check of its
            // own.
            return VallaRel.Common.ClrUtils.AsClrObject(_XamlXmlWriterException);
        }
    }
}
