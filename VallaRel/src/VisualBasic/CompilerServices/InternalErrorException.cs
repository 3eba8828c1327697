using System;
using System.Collections;
using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// Defines an exception class for internal compiler errors.
    /// </summary>
    public class InternalErrorException
             : IClrObject {
        /// <summary>
        /// Same wrapper shape as IncompleteInitialization: it holds the exception, and AsException
        /// yields a throwable object.
        /// </summary>
        private Microsoft.VisualBasic.CompilerServices.InternalErrorException _InternalErrorException;

        public InternalErrorException(Microsoft.VisualBasic.CompilerServices.InternalErrorException internalErrorException) {
            _InternalErrorException = internalErrorException;
        }
        public InternalErrorException(String message)
            : this(new Microsoft.VisualBasic.CompilerServices.InternalErrorException(message)) { }
        public InternalErrorException(String message, Exception innerException)
            : this(new Microsoft.VisualBasic.CompilerServices.InternalErrorException(message, innerException)) { }
        public InternalErrorException()
            : this(new Microsoft.VisualBasic.CompilerServices.InternalErrorException()) { }
        /// <summary>
        /// Only the runtime's InternalErrorException can be unwrapped here; any other exception
        /// type makes construction fail.
        /// </summary>
        public InternalErrorException(Exception exception)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.InternalErrorException>(exception)) { }

        /// <summary>
        /// A null exception maps to a null wrapper so that null is never wrapped.
        /// </summary>
        public static implicit operator InternalErrorException(Microsoft.VisualBasic.CompilerServices.InternalErrorException internalErrorException) {
            if(internalErrorException != null) {
                return new InternalErrorException(internalErrorException);
            }
            return null;
        }

        public static implicit operator Microsoft.VisualBasic.CompilerServices.InternalErrorException(InternalErrorException internalErrorException) {
            if(internalErrorException != null) {
                return internalErrorException._InternalErrorException;
            }
            return null;
        }

        /// <summary>
        /// The cast throws if the ClrObject holds any other type.
        /// </summary>
        public static implicit operator InternalErrorException(ClrObject rObject) {
            if(!(rObject == null)) {
                return new InternalErrorException((Microsoft.VisualBasic.CompilerServices.InternalErrorException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(InternalErrorException internalErrorException) {
            if(internalErrorException != null) {
                return ClrUtils.AsClrObject(internalErrorException._InternalErrorException);
            }
            return null;
        }

        #region Methods

        #region Exception Methods
        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        /// <returns>The error message that explains the reason for the exception, or an empty string("").</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message {
            get { return _InternalErrorException.Message; }
        }
        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IDictionary"/> object that provides additional user-defined information
        /// about the exception. The default is an empty collection.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data {
            // Wraps the live Data collection; changes made through it reach the exception.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(
                _InternalErrorException.Data); }
        }
        /// <summary>
        /// Returns the exception instance that caused the current exception.
        /// </summary>
        /// <returns>
        /// An exception instance that describes the error that caused the current exception.
        /// The InnerException property returns the same value as was passed into the constructor,
        /// or a null reference (Nothing in Visual Basic) if the inner exception value was not supplied to the constructor.
        /// This property is read-only.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException {
            get { return _InternalErrorException.InnerException; }
        }
        /// <summary>
        /// Gets the <see cref="T:System.Reflection.MethodBase"/> that threw the current exception.
        /// </summary>
        /// <returns>The that threw the current exception.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get { return _InternalErrorException.TargetSite; }
        }
        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        /// <returns>A string that describes the immediate frames of the call stack.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace {
            get { return _InternalErrorException.StackTrace; }
        }
        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        /// <returns>The link to the help file associated with this exception.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink {
            get { return _InternalErrorException.HelpLink; }
            // Writes go to the wrapped exception.
            set { _InternalErrorException.HelpLink = value; }
        }
        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        /// <returns>The name of the application or the object that causes the error.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public string Source {
            get { return _InternalErrorException.Source; }
            // Writes go to the wrapped exception.
            set { _InternalErrorException.Source = value; }
        }
        /// <summary> <see cref="P:System.Exception.HResult"/> </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult {
            get { return _InternalErrorException.HResult; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException() {
            return _InternalErrorException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return _InternalErrorException.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,
                                               VallaRel.Runtime.Serialization.StreamingContext context) {
            _InternalErrorException.GetObjectData(info, context);
        }
        #endregion

        #region Object
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(Object obj) {
            // The argument is unwrapped so equality is decided on the underlying exceptions.
            return _InternalErrorException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return _InternalErrorException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return _InternalErrorException.GetHashCode();
        }
        #endregion

        #region Interface Cast Methods
        /// <summary>
        /// Wraps this instance as an exception.
        /// </summary>
        /// <returns>An exception object corresponding to the original instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException() {
            // This returns the underlying exception wrapped for general exception handling.
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_InternalErrorException);
        }
        /// <summary>
        /// Wraps this instance as an <see cref="T:System.Runtime.Serialization.ISerializable"/>
        /// </summary>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ISerializable"/> object corresponding to the original instance.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(
                _InternalErrorException);
        }
        /// <summary>
        /// Wraps this instance as an <see cref="T:System.Runtime.InteropServices._Exception"/>
        /// </summary>
        /// <returns>An <see cref="T:System.Runtime.InteropServices._Exception"/> object corresponding to the original instance.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(
                _InternalErrorException);
        }
        #endregion
        #region Type Get methods
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of the wrapped instance.
        /// </summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() {
            return _InternalErrorException.GetType();
        }
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of this wrapper instance.
        /// </summary>
        /// <returns>The exact runtime type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
            // Reports the wrapper type, unlike GetType, which reports the wrapped type.
            return base.GetType();
        }
        #endregion
        #region Object handling Methods
        /// <summary>
        /// Returns a CLR Object contains the instance of this class corresponding to this ClrObject.
        /// </summary>
        /// <returns>A CLR Object.</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public Object Unwrap() {
            return _InternalErrorException;
        }
        /// <summary>
        /// Returns a pointer to the wrapped instance.
        /// </summary>
        /// <returns>A pointer to the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_InternalErrorException);
        }
        /// <summary>
        /// Returns a ClrObject that holds the wrapped instance.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_InternalErrorException);
        }
        #endregion

        #endregion
    }
}
