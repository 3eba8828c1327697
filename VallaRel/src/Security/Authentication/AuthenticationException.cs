/*
 * Wraps a framework System.Security.Authentication.AuthenticationException in an IClrObject so
 * that callers binding through dispatch IDs can use it. The wrapper holds one private reference to
 * the framework exception. Constructors either adopt an existing instance or build a new one, and
 * members forward to that instance. The SystemException-taking constructor adopts whatever
 * ClrUtils.UnWrap returns for the framework type, without checking it. Four implicit operators
 * convert between the wrapper, the framework type and ClrObject. The wrapper does not derive from
 * System.Exception, so it cannot be thrown; convert it back to the framework type to throw it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Authentication;
using System.Security.Policy;
using System.Reflection;
using VallaRel.Win32.SafeHandles;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Authentication {
    public class AuthenticationException : IClrObject {
        /// <summary>
        /// The only state is this field, and it is the same reference that was passed in or
        /// created. Changes made through HelpLink or Source are therefore seen by anyone else
        /// holding this framework exception.
        /// </summary>
        private System.Security.Authentication.AuthenticationException _AuthenticationException;

        /// <summary>
        /// AuthenticationException constructor
        /// </summary>
        /// <param name="authenticationException"></param>
        public AuthenticationException(System.Security.Authentication.AuthenticationException authenticationException) {
            // The argument is stored without a null check. A wrapper built around null returns
            // null from Unwrap, but members that read through the field, such as Message or
            // ToString, throw NullReferenceException.
            _AuthenticationException = authenticationException;
        }
        /// <summary>
        /// AuthenticationException constructor
        /// </summary>
        public AuthenticationException() {
            _AuthenticationException = new System.Security.Authentication.AuthenticationException();
        }
        /// <summary>
        /// AuthenticationException constructor
        /// </summary>
        /// <param name="message"></param>
        public AuthenticationException(string message) {
            _AuthenticationException = new System.Security.Authentication.AuthenticationException(message);
        }
        /// <summary>
        /// AuthenticationException constructor
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public AuthenticationException(string message, Exception innerException) {
            // The explicit cast hands the framework constructor a System.Exception, so whatever
            // conversion the Exception type in scope defines supplies the inner exception.
            _AuthenticationException = new System.Security.Authentication.AuthenticationException(message, (System.Exception)innerException);
        }

        //
        // Summary:
        //     SystemException ctor
        //
        // Parameters:
        //   systemexception:
        //
        // Remarks:
        //     This is a placeholder function for implicit casting
        //
        public AuthenticationException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Security.Authentication.AuthenticationException>(systemexception)) { }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="authenticationException">System.Security.Authentication.AuthenticationException</param>
        /// <returns>AuthenticationException</returns>
        public static implicit operator AuthenticationException(System.Security.Authentication.AuthenticationException authenticationException) {
            // Null maps to null here and in the other three operators, so a missing exception
            // stays null instead of becoming a wrapper around null.
            if (authenticationException != null) {
                return new AuthenticationException(authenticationException);
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="authenticationException">AuthenticationException</param>
        /// <returns>System.Security.Authentication.AuthenticationException</returns>
        public static implicit operator System.Security.Authentication.AuthenticationException(AuthenticationException authenticationException) {
            if (authenticationException != null) {
                // Returns the held reference itself. Converting framework to wrapper and back
                // therefore yields the original framework exception.
                return authenticationException._AuthenticationException;
            }
            return null;
        }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="rObject">ClrObject</param>
        /// <returns>AuthenticationException</returns>
        public static implicit operator AuthenticationException(ClrObject rObject) {
            if (rObject != null) {
                // The direct cast throws InvalidCastException when the unwrapped object is not a
                // framework AuthenticationException. A null from UnwrapObject passes the cast and
                // yields a wrapper around null.
                return new AuthenticationException((System.Security.Authentication.AuthenticationException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="authenticationException">AuthenticationException</param>
        /// <returns>ClrObject</returns>
        public static implicit operator ClrObject(AuthenticationException authenticationException) {
            if (authenticationException != null) {
                return (ClrObject)ClrUtils.AsClrObject(authenticationException._AuthenticationException);
            }
            return null;
        }

        /// <summary>
        /// DispId numbers the members 0 to 21 in declaration order, and late-bound callers reach
        /// members by these numbers. Renumbering changes which member an existing ID calls.
        /// </summary>
        [DispId(0)]
        public string Message {
            get { return _AuthenticationException.Message; }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_AuthenticationException.Data); }
        }
        [DispId(2)]
        public Exception InnerException {
            get { return (Exception)_AuthenticationException.InnerException; }
        }
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get { return (VallaRel.Reflection.MethodBase)_AuthenticationException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace {
            // StackTrace, like TargetSite, stays null until the framework exception has actually
            // been thrown. That can only happen after converting back to the framework type.
            get { return _AuthenticationException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink {
            get { return _AuthenticationException.HelpLink; }
            set { _AuthenticationException.HelpLink = value; }
        }
        /// <summary>
        /// Get/set the source of the exception
        /// </summary>
        [DispId(6)]
        public string Source {
            get { return _AuthenticationException.Source; }
            set { _AuthenticationException.Source = value; }
        }
        [DispId(7)]
        public int HResult {
            get { return _AuthenticationException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException() {
            return (Exception)_AuthenticationException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString() {
            return _AuthenticationException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Both arguments are cast to their framework types, so the framework exception writes
            // its serialization data into the object that the caller's info converts to.
            _AuthenticationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(11)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so the framework object's Equals decides the
            // comparison, not the identity of a wrapper.
            return _AuthenticationException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _AuthenticationException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode() {
            // Delegates to the held exception to match Equals, so two wrappers around one
            // exception produce the same hash.
            return _AuthenticationException.GetHashCode();
        }
        [DispId(14)]
        public SystemException AsSystemException() {
            // ClrUtils.Wrap gives a SystemException view of the held exception; AsISerializable
            // and AsIException do the same for the interface views.
            return ClrUtils.Wrap<SystemException>(_AuthenticationException);
        }
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AuthenticationException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_AuthenticationException);
        }
        [DispId(17)]
        public Type GetType() {
            // Reports the type of the held framework exception. GetWrappedType below does the
            // reverse and returns this wrapper class through base.GetType().
            return (Type)_AuthenticationException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap() {
            return _AuthenticationException;
        }
        [DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_AuthenticationException);
        }
        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_AuthenticationException);
        }
    }
}
