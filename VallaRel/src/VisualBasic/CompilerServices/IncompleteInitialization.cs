using System;
using System.Collections;
using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// This exception is thrown when a referenced, but as yet uninitialized BCL object is accessed.
    /// </summary>
    public class IncompleteInitialization
             : IClrObject {
        /// <summary>
        /// The wrapper holds the exception but is not itself an Exception, so it cannot be thrown
        /// as one; AsException is the route to a throwable object.
        /// </summary>
        private Microsoft.VisualBasic.CompilerServices.IncompleteInitialization _IncompleteInitialization;

        public IncompleteInitialization(Microsoft.VisualBasic.CompilerServices.IncompleteInitialization incompleteInitialization) {
            _IncompleteInitialization = incompleteInitialization;
        }
        public IncompleteInitialization(String message)
            : this(new Microsoft.VisualBasic.CompilerServices.IncompleteInitialization(message)) { }
        public IncompleteInitialization(String message, Exception innerException)
            : this(new Microsoft.VisualBasic.CompilerServices.IncompleteInitialization(message, innerException)) { }
        public IncompleteInitialization()
            : this(new Microsoft.VisualBasic.CompilerServices.IncompleteInitialization()) { }
        /// <summary>
        /// This takes a general Exception and unwraps it to the specific runtime type; any other
        /// exception type makes the unwrap fail instead of producing a wrapper.
        /// </summary>
        public IncompleteInitialization(Exception exception)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.IncompleteInitialization>(exception)) { }

        /// <summary>
        /// A null exception maps to a null wrapper, as in the other conversions of this class.
        /// </summary>
        public static implicit operator IncompleteInitialization(Microsoft.VisualBasic.CompilerServices.IncompleteInitialization incompleteInitialization) {
            if(incompleteInitialization != null) {
                return new IncompleteInitialization(incompleteInitialization);
            }
            return null;
        }

        public static implicit operator Microsoft.VisualBasic.CompilerServices.IncompleteInitialization(IncompleteInitialization incompleteInitialization) {
            if(incompleteInitialization != null) {
                return incompleteInitialization._IncompleteInitialization;
            }
            return null;
        }

        /// <summary>
        /// The cast throws if the ClrObject holds any other exception type.
        /// </summary>
        public static implicit operator IncompleteInitialization(ClrObject rObject) {
            if(!(rObject == null)) {
                return new IncompleteInitialization((Microsoft.VisualBasic.CompilerServices.IncompleteInitialization)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IncompleteInitialization incompleteInitialization) {
            if(incompleteInitialization != null) {
                return ClrUtils.AsClrObject(incompleteInitialization._IncompleteInitialization);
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
            get { return _IncompleteInitialization.Message; }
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
            // The dictionary is wrapped around the live Data collection, so entries added through
            // it show up on the exception.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(
                _IncompleteInitialization.Data); }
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
            get { return _IncompleteInitialization.InnerException; }
        }
        /// <summary>
        /// Gets the <see cref="T:System.Reflection.MethodBase"/> that threw the current exception.
        /// </summary>
        /// <returns>The that threw the current exception.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get { return _IncompleteInitialization.TargetSite; }
        }
        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        /// <returns>A string that describes the immediate frames of the call stack.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace {
            get { return _IncompleteInitialization.StackTrace; }
        }
        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        /// <returns>The link to the help file associated with this exception.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink {
            get { return _IncompleteInitialization.HelpLink; }
            // Setting this changes the wrapped exception itself, not a copy held by the wrapper.
            set { _IncompleteInitialization.HelpLink = value; }
        }
        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        /// <returns>The name of the application or the object that causes the error.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public string Source {
            get { return _IncompleteInitialization.Source; }
            // Writes go straight to the wrapped exception, as with HelpLink.
            set { _IncompleteInitialization.Source = value; }
        }
        /// <summary> <see cref="P:System.Exception.HResult"/> </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult {
            get { return _IncompleteInitialization.HResult; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException() {
            return _IncompleteInitialization.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return _IncompleteInitialization.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,
                                               VallaRel.Runtime.Serialization.StreamingContext context) {
            // The serialization arguments are passed through without unwrapping.
            _IncompleteInitialization.GetObjectData(info, context);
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
            // The argument is unwrapped so that equality is decided on the underlying exceptions.
            return _IncompleteInitialization.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return _IncompleteInitialization.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return _IncompleteInitialization.GetHashCode();
        }
        #endregion

        #region Interface Cast Methods
        /// <summary>
        /// Wraps this instance as an exception.
        /// </summary>
        /// <returns>An exception object corresponding to the original instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException() {
            // This returns the underlying exception wrapped for callers that handle exceptions in
            // general.
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_IncompleteInitialization);
        }
        /// <summary>
        /// Wraps this instance as an <see cref="T:System.Runtime.Serialization.ISerializable"/>
        /// </summary>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ISerializable"/> object corresponding to the original instance.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(
                _IncompleteInitialization);
        }
        /// <summary>
        /// Wraps this instance as an <see cref="T:System.Runtime.InteropServices._Exception"/>
        /// </summary>
        /// <returns>An <see cref="T:System.Runtime.InteropServices._Exception"/> object corresponding to the original instance.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(
                _IncompleteInitialization);
        }
        #endregion
        #region Type Get methods
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of the wrapped instance.
        /// </summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() {
            return _IncompleteInitialization.GetType();
        }
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of this wrapper instance.
        /// </summary>
        /// <returns>The exact runtime type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
            // base.GetType gives the wrapper's own type, while the new GetType above gives the
            // wrapped runtime type.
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
            return _IncompleteInitialization;
        }
        /// <summary>
        /// Returns a pointer to the wrapped instance.
        /// </summary>
        /// <returns>A pointer to the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IncompleteInitialization);
        }
        /// <summary>
        /// Returns a ClrObject that holds the wrapped instance.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IncompleteInitialization);
        }
        #endregion

        #endregion
    }
}
