using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Drawing.Printing;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing {
    /// <summary>
    /// Wraps the framework exception for dispatch clients. This class derives only from IClrObject,
    /// not from Exception, so it cannot be thrown itself; throw the framework object obtained
    /// through the implicit conversion instead. Dispatch clients bind to the DispId numbers, so
    /// each must stay on its member.
    /// </summary>
    public class InvalidPrinterException : IClrObject {
        private System.Drawing.Printing.InvalidPrinterException _InvalidPrinterException;
        /// <summary>
        /// Stores the exception without a null check. A wrapper over null throws
        /// NullReferenceException on its first forwarded member.
        /// </summary>
        public InvalidPrinterException(System.Drawing.Printing.InvalidPrinterException invalidPrinterException) {
            _InvalidPrinterException = invalidPrinterException;
        }

        /// <summary>
        /// The settings wrapper reaches the framework constructor through PrinterSettings' implicit
        /// conversion, which turns a null wrapper into null.
        /// </summary>
        public InvalidPrinterException(PrinterSettings settings)
            : base() {
            _InvalidPrinterException = new System.Drawing.Printing.InvalidPrinterException(settings);
        }

        /// <summary>
        /// Inverse of AsSystemException: recovers the printer exception behind a SystemException
        /// wrapper.
        /// </summary>
        public InvalidPrinterException(SystemException systemexception)
            : this(ClrUtils.UnWrap<System.Drawing.Printing.InvalidPrinterException>(systemexception)) {
        }

        /// <summary>
        /// Null maps to null both ways. Every conversion shares the inner exception but creates a
        /// new wrapper, so compare wrappers with Equals.
        /// </summary>
        public static implicit operator InvalidPrinterException(System.Drawing.Printing.InvalidPrinterException invalidPrinterException) {
            if (invalidPrinterException != null)
                return new InvalidPrinterException(invalidPrinterException);
            return null;
        }

        public static implicit operator System.Drawing.Printing.InvalidPrinterException(InvalidPrinterException invalidPrinterException) {
            if (invalidPrinterException != null)
                return invalidPrinterException._InvalidPrinterException;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator InvalidPrinterException(ClrObject rObject) {
            if (rObject != null)
                return new InvalidPrinterException((System.Drawing.Printing.InvalidPrinterException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InvalidPrinterException invalidPrinterException) {
            if (invalidPrinterException != null)
                return ClrUtils.AsClrObject(invalidPrinterException._InvalidPrinterException);
            return null;
        }

        /// <summary>Gets a message describing the exception.
        /// A <see cref="T:System.String" /> describing the exception.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(0)]
        public String Message {
            get {
                return _InvalidPrinterException.Message;
            }
        }
        /// <summary>Gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// A reference to an object that implements the <see cref="T:System.Collections.IDictionary" /> interface. The default is an empty collection.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidPrinterException.Data);
            }
        }
        /// <summary>Gets the <see cref="T:System.Exception" /> instance that caused the current exception.
        /// A reference to the <see cref="T:System.Exception" /> that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(2)]
        public Exception InnerException {
            get {
                return (Exception)_InvalidPrinterException.InnerException;
            }
        }
        /// <summary>Gets the method that throws the current exception.
        /// A <see cref="T:System.Reflection.MethodBase" /> that describes the method that throws the current exception.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            // TargetSite and StackTrace stay null until the runtime has thrown the wrapped
            // exception. One created through the settings constructor and never thrown has
            // neither.
            get {
                return (VallaRel.Reflection.MethodBase)_InvalidPrinterException.TargetSite;
            }
        }
        /// <summary>Gets a string representation of the immediate frames on the call stack.
        /// A string that describes the immediate frames of the call stack.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(4)]
        public String StackTrace {
            get {
                return _InvalidPrinterException.StackTrace;
            }
        }
        /// <summary>Gets or sets a link to the help file associated with this exception.
        /// The Uniform Resource Name (URN) or Uniform Resource Locator (URL).
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(5)]
        public String HelpLink {
            get {
                return _InvalidPrinterException.HelpLink;
            }
            set {
                // Writes straight to the inner exception, so every wrapper and conversion of it
                // sees the new link.
                _InvalidPrinterException.HelpLink = value;
            }
        }
        /// <summary>Gets or sets the name of the application or the object that causes the error.
        /// The name of the application or the object that causes the error.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(6)]
        public String Source {
            get {
                return _InvalidPrinterException.Source;
            }
            set {
                // As with HelpLink, the value lands on the shared inner exception.
                _InvalidPrinterException.Source = value;
            }
        }
        /// <summary>
        /// Read-only here because the framework's HResult setter is protected.
        /// </summary>
        [DispId(7)]
        public int HResult {
            get {
                return _InvalidPrinterException.HResult;
            }
        }
        /// <summary>Sets the <see cref="T:System.Runtime.Serialization.SerializationInfo" /> object with the class name for the exception, the <see cref="P:System.Exception.HResult" />, the <see cref="P:System.Exception.Message" />, the <see cref="P:System.Exception.InnerException" />, the help link, the source, the stack trace, and additional exception information.
        /// 
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.
        /// 
        /// </param>
        /// <param name="context">The contextual information about the source or destination.
        /// 
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="info" /> parameter is null.
        /// 
        /// </exception>
        /// <filterpriority>2</filterpriority>
        [DispId(8)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _InvalidPrinterException.GetObjectData(info, context);
        }
        /// <summary>When overridden in a derived class, returns the <see cref="T:System.Exception" /> that is the root cause of one or more subsequent exceptions.
        /// The first exception thrown in a <see cref="T:System.Exception" /> chain. This method returns the same value as the <see cref="P:System.Exception.InnerException" /> property if the <see cref="P:System.Exception.InnerException" /> property is not null. Otherwise, this method returns a reference to itself.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(9)]
        public Exception GetBaseException() {
            return (Exception)_InvalidPrinterException.GetBaseException();
        }
        /// <summary>Creates and returns a string representation of the current exception.
        /// A string representation of the current exception.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(10)]
        public override String ToString() {
            return _InvalidPrinterException.ToString();
        }
        /// <summary>Determines whether the specified object is equal to the current object.
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// 
        /// </summary>
        /// <param name="obj">The object to compare with the current object.
        /// 
        /// </param>
        /// <filterpriority>2</filterpriority>
        [DispId(11)]
        public override bool Equals(Object obj) {
            // Exception keeps object's reference equality, so this is true only when the argument
            // unwraps to the very same exception instance.
            return _InvalidPrinterException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _InvalidPrinterException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Serves as a hash function for a particular type.
        /// A hash code for the current <see cref="T:System.Object" />.
        /// 
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(13)]
        public override int GetHashCode() {
            return _InvalidPrinterException.GetHashCode();
        }
        [DispId(14)]
        public SystemException AsSystemException() {
            return ClrUtils.Wrap<SystemException>(_InvalidPrinterException);
        }
        [DispId(15)]
        public ISerializable AsISerializable() {
            return ClrUtils.Wrap<ISerializable>(_InvalidPrinterException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidPrinterException);
        }
        /// <summary>
        /// Hides Object.GetType, returning the wrapped exception's type only when called through
        /// this class. GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(17)]
        public Type GetType() {
            return (Type)_InvalidPrinterException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public Object Unwrap() {
            return _InvalidPrinterException;
        }
        [DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_InvalidPrinterException);
        }
        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_InvalidPrinterException);
        }
    }
}
