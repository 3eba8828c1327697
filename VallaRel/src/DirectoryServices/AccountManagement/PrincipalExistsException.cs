using System;

using System.Runtime.InteropServices; // DispIdAttribute

namespace VallaRel.DirectoryServices.AccountManagement {
    using System.DirectoryServices.AccountManagement;
    using VallaRel.Collections;
    using VallaRel.Reflection;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Runtime.InteropServices;

    // Summary:
    //     Represents the error raised when a principal is saved to a context in which
    //     a principal with the same identity already exists.
    public class PrincipalExistsException : IClrObject {
        // Summary:
        //     When overridden in a derived class, returns the System.Exception that is the
        //     underlying cause of the current System.Exception.
        //
        // Returns:
        //     The System.Exception that is the underlying cause of the current System.Exception,
        //     or null if no inner exception is specified.
        [DispId(8)]

        public Exception GetBaseException() {
            // Cast to the wrapper Exception type so COM callers receive a wrapped object.
            return (Exception)_PrincipalExistsException.GetBaseException();
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped exception's type.
        /// </summary>
        [DispId(17)]
		
		public Type GetType() {
			return (Type)_PrincipalExistsException.GetType();
		}
        [DispId(18)]
		
		public Type GetWrappedType() {
			// base.GetType bypasses the hiding GetType and returns this wrapper's own type.
			return (Type)base.GetType();
		}
        [DispId(19)]
		
		public object Unwrap() {
			// Returns the wrapped library exception itself, which can be rethrown.
			return _PrincipalExistsException;
		}
        // Summary:
        //     Converts the PrincipalExistsException to its equivalent string representation.
        //
        // Returns:
        //     A System.String representation of the exception.
        [DispId(9)]

        public override string ToString() {
            return _PrincipalExistsException.ToString();
        }
        // Summary:
        //     When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo
        //     with information about the exception.
        //
        // Parameters:
        //   info:
        //     The System.Runtime.Serialization.SerializationInfo that holds the serialized
        //     object data about the exception being thrown.
        //
        //   context:
        //     The System.Runtime.Serialization.StreamingContext that contains contextual information
        //     about the source or destination.
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     The info parameter is a null reference (Nothing in Visual Basic).
        [DispId(10)]

        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Writes the wrapped exception's data; throws ArgumentNullException when info is null.
            _PrincipalExistsException.GetObjectData(info, context);
        }
        // Summary:
        //     Determines whether the specified object is equal to the current object.
        //
        // Parameters:
        //   obj:
        //     Specifies the object to compare with the current object.
        //
        // Returns:
        //     true if the specified object is equal to the current object; otherwise, false.
        [DispId(11)]

        public override bool Equals(object obj) {
            // The argument is unwrapped first so a wrapper compares equal to the exception it
            // holds.
            return _PrincipalExistsException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]

        public bool Equals(ClrObject obj) {
            // The COM-facing overload, with the same unwrap-then-compare logic.
            return _PrincipalExistsException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
		
		public override int GetHashCode() {
			return _PrincipalExistsException.GetHashCode();
		}



        // Summary:
        //     The message to display with the exception.
        [DispId(0)]

        public string Message {
            get { return _PrincipalExistsException.Message; }
        }
        // Summary:
        //     A key/value collection that contains additional custom user-defined information
        //     about the exception.
        [DispId(1)]

        public IDictionary Data {
            get {
                // Wrapped rather than copied, so entries added here appear on the underlying
                // exception.
                return ClrUtils.Wrap<IDictionary>(_PrincipalExistsException.Data);
            }
        }
        // Summary:
        //     The Exception instance that caused the current exception.
        [DispId(2)]

        public Exception InnerException {
            get { return (Exception)_PrincipalExistsException.InnerException; }
        }
        // Summary:
        //     The method that throws the exception.
        [DispId(3)]

        public MethodBase TargetSite {
            get { return (MethodBase)_PrincipalExistsException.TargetSite; }
        }
        // Summary:
        //     A string representation of the immediate frames on the call stack.
        [DispId(4)]

        public string StackTrace {
            get { return _PrincipalExistsException.StackTrace; }
        }
        // Summary:
        //     A link to the help file associated with this exception.
        [DispId(5)]

        public string HelpLink {
            get { return _PrincipalExistsException.HelpLink; }
            // Writes through to the wrapped exception.
            set { _PrincipalExistsException.HelpLink = value;}
        }
        // Summary:
        //     The name of the application or the object that causes the error.
        [DispId(6)]

        public string Source {
            get { return _PrincipalExistsException.Source; }
            set { _PrincipalExistsException.Source = value;}
        }
        // Summary:
        //     Gets the HRESULT, a coded numerical value that is assigned to a specific exception.
        //
        // Returns:
        //     The HRESULT.
        [DispId(7)]

        public int HResult {
            get {
                return _PrincipalExistsException.HResult;
            }
        }

        [DispId(14)]

        public PrincipalException AsPrincipalException() {
            // Same instance viewed as its base PrincipalException.
            return ClrUtils.Wrap<PrincipalException>(_PrincipalExistsException);
        }

        [DispId(15)]

        public ISerializable AsISerializable() {
            return ClrUtils.Wrap<ISerializable>(_PrincipalExistsException);
        }

        [DispId(16)]

        public _Exception AsIException() {
            return ClrUtils.Wrap<_Exception>(_PrincipalExistsException);
        }



        [DispId(20)]

        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrincipalExistsException);
        }

        [DispId(21)]

        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrincipalExistsException);
        }

        /// <summary>
        /// Wraps without copying; a null argument leaves every member throwing
        /// NullReferenceException.
        /// </summary>
        public PrincipalExistsException(System.DirectoryServices.AccountManagement.PrincipalExistsException principalExistsException) {
            _PrincipalExistsException = principalExistsException;
        }

        private System.DirectoryServices.AccountManagement.PrincipalExistsException _PrincipalExistsException = null;
        
        public PrincipalExistsException() {
            // Creating the wrapper does not throw; callers must rethrow the result of Unwrap.
            _PrincipalExistsException = new System.DirectoryServices.AccountManagement.PrincipalExistsException();
        }
        
        public PrincipalExistsException(
            string message) {
            _PrincipalExistsException = new System.DirectoryServices.AccountManagement.PrincipalExistsException(
                message);
        }
        
        public PrincipalExistsException(
            string message,
            Exception innerException) {
            _PrincipalExistsException = new System.DirectoryServices.AccountManagement.PrincipalExistsException(
                message,
                innerException);
        }

        /// <summary>
        /// The unwrap succeeds only if the PrincipalException actually holds a
        /// PrincipalExistsException.
        /// </summary>
        public PrincipalExistsException(PrincipalException principalexception) : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.PrincipalExistsException>(principalexception)) {
        }

        public static implicit operator PrincipalExistsException(System.DirectoryServices.AccountManagement.PrincipalExistsException principalExistsException) {
            // Null maps to null rather than to a wrapper around null.
            return (principalExistsException != null) ? new PrincipalExistsException(principalExistsException) : null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PrincipalExistsException(PrincipalExistsException principalExistsException) {
            return (principalExistsException != null) ? principalExistsException._PrincipalExistsException : null;
        }

        public static implicit operator PrincipalExistsException(ClrObject rObject) {
            // A ClrObject holding a different exception type throws InvalidCastException on the
            // cast.
            return ((rObject != null)) ? new PrincipalExistsException((System.DirectoryServices.AccountManagement.PrincipalExistsException)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PrincipalExistsException principalExistsException) {
            return (principalExistsException != null) ? ClrUtils.AsClrObject(principalExistsException._PrincipalExistsException) : null;
        }
    }
}
