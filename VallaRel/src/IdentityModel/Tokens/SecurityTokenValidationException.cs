/*
 * Wraps a framework System.IdentityModel.Tokens.SecurityTokenValidationException so COM callers
 * can build one, read its message, inner exception, stack and other standard exception details,
 * and serialize it. Each instance holds one framework exception and forwards every member to it.
 * The constructors either adopt an existing exception or build a new one from a message and an
 * optional inner exception. Implicit conversions move it between the wrapper, the framework type
 * and ClrObject, mapping null to null. The As methods expose the same held exception through its
 * base-exception, ISerializable and _Exception views.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace VallaRel.IdentityModel.Tokens
{
    public class SecurityTokenValidationException : IClrObject
    {
        /// <summary>
        /// The held framework exception. Every property reads it live, so the values reflect later
        /// changes to it, such as a stack trace filled in when it is thrown.
        /// </summary>
        System.IdentityModel.Tokens.SecurityTokenValidationException _SecurityTokenValidationException;

        /// <summary>
        /// Adopts the given exception without a null check; the implicit operators return null
        /// rather than calling this with null.
        /// </summary>
        public SecurityTokenValidationException(System.IdentityModel.Tokens.SecurityTokenValidationException securityTokenValidationException)
        {
            this._SecurityTokenValidationException = securityTokenValidationException;
        }

        public SecurityTokenValidationException()
        {
            // Exceptions built by these constructors have not been thrown, so StackTrace and
            // TargetSite stay null for them.
            _SecurityTokenValidationException = new System.IdentityModel.Tokens.SecurityTokenValidationException();
        }

        public SecurityTokenValidationException(string message)
        {
            _SecurityTokenValidationException = new System.IdentityModel.Tokens.SecurityTokenValidationException(message);
        }

        public SecurityTokenValidationException(string message, Exception innerException)
        {
            // The inner exception is cast to System.Exception and becomes the framework object's
            // InnerException, which GetBaseException follows.
            _SecurityTokenValidationException = new System.IdentityModel.Tokens.SecurityTokenValidationException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework validation-exception type inside the given
        /// SecurityTokenException and passes the result to the adopting constructor above.
        /// </summary>
        public SecurityTokenValidationException(SecurityTokenException securitytokenexception) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SecurityTokenValidationException>(securitytokenexception)) { }

        public static implicit operator SecurityTokenValidationException(System.IdentityModel.Tokens.SecurityTokenValidationException securityTokenValidationException)
        {
            if (securityTokenValidationException != null)
                return new SecurityTokenValidationException(securityTokenValidationException); 
            return null;
            
        }

        public static implicit operator System.IdentityModel.Tokens.SecurityTokenValidationException(SecurityTokenValidationException securityTokenValidationException)
        {
            if (securityTokenValidationException != null)
                return securityTokenValidationException._SecurityTokenValidationException; 
            return null;
            
        }

        public static implicit operator SecurityTokenValidationException(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenValidationException((System.IdentityModel.Tokens.SecurityTokenValidationException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityTokenValidationException securityTokenValidationException)
        {
            if (securityTokenValidationException != null)
                return ClrUtils.AsClrObject(securityTokenValidationException._SecurityTokenValidationException);
            return null;
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(0)]
        public string Message
        {
            get { return _SecurityTokenValidationException.Message; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // Each read calls ClrUtils.Wrap on the framework Data dictionary instead of caching a
            // wrapper.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SecurityTokenValidationException.Data); }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(2)]
        public Exception InnerException
        {
            get { return (Exception)_SecurityTokenValidationException.InnerException; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_SecurityTokenValidationException.TargetSite; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(4)]
        public string StackTrace
        {
            get { return _SecurityTokenValidationException.StackTrace; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(5)]
        public string HelpLink
        {
            get { return _SecurityTokenValidationException.HelpLink; }
            // HelpLink and Source are the only settable members here, and both write straight to
            // the held exception.
            set {  _SecurityTokenValidationException.HelpLink = value; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(6)]
        public string Source
        {
            get { return _SecurityTokenValidationException.Source; }
            set {  _SecurityTokenValidationException.Source = value; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(7)]
        public int HResult
        {
            // Read-only here, because the framework exposes no public setter for HResult.
            get { return _SecurityTokenValidationException.HResult; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(8)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to the innermost exception. With no inner exception
            // the held exception itself comes back, converted to the wrapper's Exception type.
            return (Exception)_SecurityTokenValidationException.GetBaseException();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(9)]
        public override string ToString()
        {
            return _SecurityTokenValidationException.ToString();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Converts both arguments to framework types and lets the held exception write its
            // fields into the SerializationInfo.
            _SecurityTokenValidationException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the framework exception's own Equals
            // decides. This matches GetHashCode, which forwards to the same object.
            return _SecurityTokenValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityTokenValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(13)]
        public override int GetHashCode()
        {
            return _SecurityTokenValidationException.GetHashCode();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(14)]
        public SecurityTokenException AsSecurityTokenException()
        {
            // This method and the next two wrap the same held exception under a different type
            // view; none of them creates a new exception.
            return ClrUtils.Wrap<SecurityTokenException>(_SecurityTokenValidationException);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SecurityTokenValidationException);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SecurityTokenValidationException);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(17)]
        public Type GetType()
        {
            return (Type)_SecurityTokenValidationException.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(18)]
        public Type GetWrappedType()
        {
            // object.GetType via base gives this wrapper's runtime type, while GetType above gives
            // the held exception's type.
            return (Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(19)]
        public object Unwrap()
        {
            return _SecurityTokenValidationException;
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenValidationException);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenValidationException);
        }
    }

}
