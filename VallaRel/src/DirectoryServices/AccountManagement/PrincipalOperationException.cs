/*
 * Wraps a System.DirectoryServices.AccountManagement.PrincipalOperationException behind fixed
 * dispatch IDs, keeping the real exception in one private field that every member forwards to.
 * Constructors either adopt an existing library exception or create one from a message, inner
 * exception and native error code. Some results pass through ClrUtils wrappers, and implicit
 * operators convert among the wrapper, the library exception and ClrObject, mapping null to null
 * each way.
 */
using System;

using System.Runtime.InteropServices; // DispIdAttribute

namespace VallaRel.DirectoryServices.AccountManagement {
    using System.DirectoryServices.AccountManagement;
    using VallaRel.Collections;
    using VallaRel.Reflection;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Runtime.InteropServices;

    public class PrincipalOperationException : IClrObject {
        /// <summary>
        /// Dispatch IDs do not follow declaration order (properties take 0 to 8, these methods 9 to
        /// 14, the rest 15 to 22); late-bound COM callers pick members by these numbers, so
        /// renumbering changes what existing callers invoke.
        /// </summary>
        [DispId(9)]
		
		public new void GetObjectData(SerializationInfo info, StreamingContext context) {
			_PrincipalOperationException.GetObjectData(info, context);
		}
        // Summary:
        //     When overridden in a derived class, returns the System.Exception that is the
        //     underlying cause of the current System.Exception.
        //
        // Returns:
        //     The System.Exception that is the underlying cause of the current System.Exception,
        //     or null if no inner exception is specified.
        [DispId(10)]
		
		public new Exception GetBaseException() {
			return (Exception)_PrincipalOperationException.GetBaseException();
		}
        [DispId(11)]
		
		public override string ToString() {
			return _PrincipalOperationException.ToString();
		}
        [DispId(12)]
		
		public override bool Equals(object obj) {
			// The argument is unwrapped first so comparing two wrappers compares their underlying
			// exceptions; Exception does not override Equals, so this is reference equality, and
			// two wrappers around one library exception compare equal.
			return _PrincipalOperationException.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(13)]

        public bool Equals(ClrObject obj) {
            return _PrincipalOperationException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
		
		public override int GetHashCode() {
			// Forwarded like Equals, so equal wrappers give equal hash codes in dictionaries and
			// sets.
			return _PrincipalOperationException.GetHashCode();
		}



        // Summary:
        //     The native error code.
        [DispId(0)]

        public int ErrorCode {
            // Read-only here; the constructors taking errorCode are the only way this wrapper
            // supplies the value.
            get { return _PrincipalOperationException.ErrorCode; }
        }
        [DispId(1)]
		
		public string Message {
            get { return _PrincipalOperationException.Message; }
		}
        [DispId(2)]
		
		public IDictionary Data {
			get { return ClrUtils.Wrap<IDictionary>(
                _PrincipalOperationException.Data); }
		}
        [DispId(3)]

        public Exception InnerException {
            get { return (Exception)_PrincipalOperationException.InnerException; }
		}
        [DispId(4)]
		
		public MethodBase TargetSite {
            get { return (MethodBase)
                _PrincipalOperationException.TargetSite; }
		}
        [DispId(5)]

        public string StackTrace {
            get { return _PrincipalOperationException.StackTrace; }
		}
        [DispId(6)]

        public string HelpLink {
			get { return _PrincipalOperationException.HelpLink; }
			// Writes go straight to the wrapped exception, so code holding the unwrapped instance
			// sees the new HelpLink too; Source below works the same way.
			set {_PrincipalOperationException.HelpLink = value;}
		}
        [DispId(7)]

        public string Source {
            get { return _PrincipalOperationException.Source; }
            set { _PrincipalOperationException.Source = value;}
		}
        // Summary:
        //     Gets the HRESULT, a coded numerical value that is assigned to a specific exception.
        //
        // Returns:
        //     The HRESULT.
        [DispId(8)]

        public int HResult {
            get {
                return _PrincipalOperationException.HResult;
            }
        }

        [DispId(15)]

        public PrincipalException AsPrincipalException() {
            // Each As* method hands the same underlying exception to ClrUtils to obtain it as
            // another interface or base type.
            return ClrUtils.Wrap<PrincipalException>(_PrincipalOperationException);
        }

        [DispId(16)]

        public ISerializable AsISerializable() {
            return ClrUtils.Wrap<ISerializable>(_PrincipalOperationException);
        }

        [DispId(17)]

        public _Exception AsIException() {
            return ClrUtils.Wrap<_Exception>(_PrincipalOperationException);
        }



        [DispId(18)]
		
		public Type GetType() {
			return (Type)_PrincipalOperationException.GetType();
		}
        [DispId(19)]
		
		public Type GetWrappedType() {
			// base.GetType() resolves to object.GetType on this instance, so this returns the
			// wrapper class's own type, while GetType above reports the wrapped exception's type.
			return (Type)base.GetType();
		}
        [DispId(20)]
		
		public object Unwrap() {
			return _PrincipalOperationException;
		}



        [DispId(21)]

        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrincipalOperationException);
        }

        [DispId(22)]

        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrincipalOperationException);
        }
  
        public PrincipalOperationException(
            System.DirectoryServices.AccountManagement.PrincipalOperationException principalOperationException) {
            _PrincipalOperationException = principalOperationException;
        }

        /// <summary>
        /// The exception every member forwards to; the null initializer runs before each
        /// constructor body, which then replaces it.
        /// </summary>
        private System.DirectoryServices.AccountManagement.PrincipalOperationException _PrincipalOperationException = null;
        
        public PrincipalOperationException()
        {
            _PrincipalOperationException = new System.DirectoryServices.AccountManagement.PrincipalOperationException();
        }
        
        public PrincipalOperationException(
            string message)
        {
            _PrincipalOperationException = new System.DirectoryServices.AccountManagement.PrincipalOperationException(
                message);
        }
        
        public PrincipalOperationException(
            string message,
            Exception innerException)
        {
            _PrincipalOperationException = new System.DirectoryServices.AccountManagement.PrincipalOperationException(
                message,
                innerException);
        }
        
        public PrincipalOperationException(
            string message,
            int errorCode)
        {
            // Both errorCode overloads store the code in the new library exception, where
            // ErrorCode reads it back.
            _PrincipalOperationException = new System.DirectoryServices.AccountManagement.PrincipalOperationException(
                message,
                errorCode);
        }

        public PrincipalOperationException(
            string message,
            Exception innerException,
            int errorCode)
        {
            _PrincipalOperationException = new System.DirectoryServices.AccountManagement.PrincipalOperationException(
                message,
                innerException,
                errorCode);
        }

        /// <summary>
        /// Converts the PrincipalException through ClrUtils.UnWrap to the library type and chains
        /// to the adopting constructor with the result.
        /// </summary>
        public PrincipalOperationException(PrincipalException principalexception) : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.PrincipalOperationException>(principalexception)) {
        }

        public static implicit operator PrincipalOperationException(System.DirectoryServices.AccountManagement.PrincipalOperationException principalOperationException) {
            // Null yields null, not a wrapper around null; otherwise each call builds a new
            // wrapper, so converting one exception twice gives two distinct objects that still
            // compare equal.
            return (principalOperationException != null) ? new PrincipalOperationException(principalOperationException) : null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PrincipalOperationException(PrincipalOperationException principalOperationException) {
            return (principalOperationException != null) ? principalOperationException._PrincipalOperationException : null;
        }

        public static implicit operator PrincipalOperationException(ClrObject rObject) {
            // Unwraps the ClrObject and casts it; an unwrapped object of another type makes the
            // cast throw InvalidCastException.
            return ((rObject != null)) ? new PrincipalOperationException((System.DirectoryServices.AccountManagement.PrincipalOperationException)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PrincipalOperationException principalOperationException) {
            return (principalOperationException != null) ? ClrUtils.AsClrObject(principalOperationException._PrincipalOperationException) : null;
        }
    }
}
