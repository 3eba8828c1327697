/*
 * Wraps a framework System.Security.Authentication.InvalidCredentialException in an IClrObject for
 * callers that bind through dispatch IDs. It holds one private reference and forwards members to
 * it. It is built from an existing instance, from the framework's own constructors, or from an
 * AuthenticationException wrapper that ClrUtils.UnWrap turns into the framework type. Four
 * implicit operators convert to and from the framework type and ClrObject. Since the class does
 * not derive from System.Exception, it cannot itself be thrown; convert it to the framework type
 * first.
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
    public class InvalidCredentialException : IClrObject {
        /// <summary>
        /// This field is the single wrapped exception, and every wrapper made from the same
        /// framework instance shares it, so property writes are visible to all of them.
        /// </summary>
        private System.Security.Authentication.InvalidCredentialException _InvalidCredentialException;

        /// <summary>
        /// InvalidCredentialException constructor
        /// </summary>
        /// <param name="invalidCredentialException"></param>
        public InvalidCredentialException(System.Security.Authentication.InvalidCredentialException invalidCredentialException) {
            // The argument is stored without a null check. Unwrap then returns null, while members
            // that read through the field, such as Message, throw NullReferenceException.
            _InvalidCredentialException = invalidCredentialException;
        }
        /// <summary>
        /// InvalidCredentialException constructor
        /// </summary>
        public InvalidCredentialException() {
            _InvalidCredentialException = new System.Security.Authentication.InvalidCredentialException();
        }
        /// <summary>
        /// InvalidCredentialException constructor
        /// </summary>
        /// <param name="message"></param>
        public InvalidCredentialException(string message) {
            _InvalidCredentialException = new System.Security.Authentication.InvalidCredentialException(message);
        }
        /// <summary>
        /// InvalidCredentialException constructor
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InvalidCredentialException(string message, Exception innerException) {
            // Casting to System.Exception hands the framework constructor its inner exception
            // through whatever conversion the Exception type in scope provides.
            _InvalidCredentialException = new System.Security.Authentication.InvalidCredentialException(message, (System.Exception)innerException);
        }

        //
        // Summary:
        //     AuthenticationException ctor
        //
        // Parameters:
        //   authenticationexception:
        //
        // Remarks:
        //     This is a placeholder function for implicit casting
        //
        public InvalidCredentialException(AuthenticationException authenticationexception) : this(ClrUtils.UnWrap<System.Security.Authentication.InvalidCredentialException>(authenticationexception)) { }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="invalidCredentialException">System.Security.Authentication.InvalidCredentialException</param>
        /// <returns>InvalidCredentialException</returns>
        public static implicit operator InvalidCredentialException(System.Security.Authentication.InvalidCredentialException invalidCredentialException) {
            // Null stays null across this and the other conversion operators.
            if (invalidCredentialException != null) {
                return new InvalidCredentialException(invalidCredentialException);
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="invalidCredentialException">InvalidCredentialException</param>
        /// <returns>System.Security.Authentication.InvalidCredentialException</returns>
        public static implicit operator System.Security.Authentication.InvalidCredentialException(InvalidCredentialException invalidCredentialException) {
            if (invalidCredentialException != null) {
                // Returns the held reference, so a round trip through the wrapper leads back to
                // the same framework exception.
                return invalidCredentialException._InvalidCredentialException;
            }
            return null;
        }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="rObject">ClrObject</param>
        /// <returns>InvalidCredentialException</returns>
        public static implicit operator InvalidCredentialException(ClrObject rObject) {
            if (rObject != null) {
                // If the unwrapped object is not a framework InvalidCredentialException, this
                // direct cast throws InvalidCastException; a null passes and produces a wrapper
                // around null.
                return new InvalidCredentialException((System.Security.Authentication.InvalidCredentialException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="invalidCredentialException">InvalidCredentialException</param>
        /// <returns>ClrObject</returns>
        public static implicit operator ClrObject(InvalidCredentialException invalidCredentialException) {
            if (invalidCredentialException != null) {
                return (ClrObject)ClrUtils.AsClrObject(invalidCredentialException._InvalidCredentialException);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs number members 0 to 21 in declaration order, and changing them alters which
        /// member an existing ID reaches.
        /// </summary>
        [DispId(0)]
        public string Message {
            get { return _InvalidCredentialException.Message; }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidCredentialException.Data); }
        }
        [DispId(2)]
        public Exception InnerException {
            get { return (Exception)_InvalidCredentialException.InnerException; }
        }
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get { return (VallaRel.Reflection.MethodBase)_InvalidCredentialException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace {
            // Null until the framework exception has been thrown, which requires converting it
            // back to the framework type first.
            get { return _InvalidCredentialException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink {
            get { return _InvalidCredentialException.HelpLink; }
            // Writes directly to the framework exception, so there is no separate copy to keep in
            // sync.
            set { _InvalidCredentialException.HelpLink = value; }
        }
        /// <summary>
        /// Get/set the source of the exception
        /// </summary>
        [DispId(6)]
        public string Source {
            get { return _InvalidCredentialException.Source; }
            set { _InvalidCredentialException.Source = value; }
        }
        [DispId(7)]
        public int HResult {
            get { return _InvalidCredentialException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException() {
            // The framework follows the InnerException chain to its innermost exception, returning
            // the exception itself when there is no inner one, and then the cast converts the
            // result to Exception.
            return (Exception)_InvalidCredentialException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString() {
            return _InvalidCredentialException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Each argument is cast to its framework type, so the framework exception writes its
            // own serialization data.
            _InvalidCredentialException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(11)]
        public override bool Equals(object obj) {
            // The argument is unwrapped before comparing, so the framework object's Equals decides
            // equality; GetHashCode below delegates the same way.
            return _InvalidCredentialException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _InvalidCredentialException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode() {
            return _InvalidCredentialException.GetHashCode();
        }
        [DispId(14)]
        public AuthenticationException AsAuthenticationException() {
            // The framework InvalidCredentialException derives from AuthenticationException, so
            // the held object fits the AuthenticationException wrapper defined in this namespace.
            return ClrUtils.Wrap<AuthenticationException>(_InvalidCredentialException);
        }
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            // AsISerializable and AsIException pass the held exception to ClrUtils.Wrap to obtain
            // the interface views.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidCredentialException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidCredentialException);
        }
        [DispId(17)]
        public Type GetType() {
            // Reports the held framework exception's type; GetWrappedType instead reports this
            // wrapper's class through base.GetType().
            return (Type)_InvalidCredentialException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap() {
            // Hands out the held reference directly, so changes made through it show up in this
            // wrapper as well.
            return _InvalidCredentialException;
        }
        [DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_InvalidCredentialException);
        }
        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_InvalidCredentialException);
        }
    }
}
