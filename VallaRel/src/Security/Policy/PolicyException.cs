/*
 * Wraps a System.Security.Policy.PolicyException, either passed in or built from a message and
 * inner exception, and forwards each DispId member to it, converting results to wrapper types. The
 * wrapped exception is the only state. The conversion from a raw exception builds a new wrapper on
 * every call, so several wrappers can share one exception and see each other's HelpLink and Source
 * writes. Equality and hashing follow the inner exception rather than the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{    

    public class PolicyException : IClrObject
    {
        /// <summary>
        /// Set by every constructor and never reassigned; members read it without a null check.
        /// </summary>
        private System.Security.Policy.PolicyException _PolicyException;

        public PolicyException(System.Security.Policy.PolicyException policyException)  
        {
            _PolicyException = policyException;
        }

        public PolicyException() 
        {
            _PolicyException = new System.Security.Policy.PolicyException();
        }

        public PolicyException(string message) 
        {
            _PolicyException = new System.Security.Policy.PolicyException(message);
        }

        public PolicyException(string message, Exception exception) 
        {
            _PolicyException = new System.Security.Policy.PolicyException(message, (System.Exception)exception);
        }

        /// <summary>
        /// Takes the PolicyException held by the SystemException wrapper and hands it to the
        /// wrapping constructor.
        /// </summary>
        public PolicyException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Security.Policy.PolicyException>(systemexception)) // System.SystemException
        {
        }

        public static implicit operator PolicyException(System.Security.Policy.PolicyException policyException) 
        {
            // Builds a fresh wrapper each time, so two conversions of one exception give distinct
            // wrappers around it.
            if (policyException != null) return new PolicyException(policyException); else return null;
        }

        public static implicit operator System.Security.Policy.PolicyException(PolicyException policyException)  
        {
            if (policyException != null) return policyException._PolicyException; else return null;
        }

        public static implicit operator PolicyException(ClrObject rObject) 
        {
            // The unwrapped object is cast, which throws InvalidCastException if it is not a
            // PolicyException.
            if (rObject != null) return new PolicyException((System.Security.Policy.PolicyException)ClrUtils.UnwrapObject(rObject) ); else return null;
        }

        public static implicit operator ClrObject(PolicyException policyException)  
        {
            // Passes the inner exception, not the wrapper, to ClrUtils.AsClrObject, unlike
            // DictionaryEntryArray's ClrObject conversion.
            if (policyException != null) return ClrUtils.AsClrObject(policyException._PolicyException); else return null;
        }

        [DispId(0)]
        public string Message 
        {
            get
            {
                // When no message was given, the runtime supplies a default text.
                return _PolicyException.Message;
            }
        }

        [DispId(1)]  
        public VallaRel.Collections.IDictionary Data 
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PolicyException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException 
        {
            get
            {
                return (Exception)_PolicyException.InnerException;
            }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite 
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_PolicyException.TargetSite;
            }
        }

        [DispId(4)]  
        public string StackTrace 
        {
            get
            {
                // Null until the exception has been thrown.
                return _PolicyException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink 
        {
            get
            {
                return _PolicyException.HelpLink;
            }
             set
            {
                // Writes through to the inner exception, so every wrapper sharing it sees the new
                // value.
                _PolicyException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source 
        {
            get
            {
                return _PolicyException.Source;
            }
             set
            {
                _PolicyException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult 
        {
            get
            {
                return _PolicyException.HResult;
            }
        }

        [DispId(8)]  
        public Exception GetBaseException() 
        {
            // Follows InnerException to the innermost exception, or returns this one when it has
            // none.
            return (Exception)_PolicyException.GetBaseException();
        }

        [DispId(9)]  
        public override string ToString() 
        {
            // Includes the class name, the message, any inner exception and the stack trace.
            return _PolicyException.ToString();
        }

        [DispId(10)]  
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
        {
            _PolicyException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }       

        [DispId(11)]  
        public override bool Equals(object obj) 
        {
            // Exception does not override Equals, so after the argument is unwrapped this compares
            // identity with the inner exception.
            return _PolicyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]  
        public  bool Equals(ClrObject obj) 
        {
            return _PolicyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]  
        public override int GetHashCode() 
        {
            // Matches Equals: wrappers around the same exception share a hash code.
            return _PolicyException.GetHashCode();
        }

        [DispId(14)]  

        public SystemException AsSystemException() 
        {
            return ClrUtils.Wrap<SystemException>(_PolicyException);
        }

        [DispId(15)]  
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PolicyException);
        }

        [DispId(16)]  
        public VallaRel.Runtime.InteropServices._Exception AsIException() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_PolicyException);
        }

        [DispId(17)]  
        new public Type GetType() 
        {
            // Reports the inner exception's type; GetWrappedType gives the wrapper's type instead.
            return (Type)_PolicyException.GetType();
        }

        [DispId(18)]  
        public Type GetWrappedType() 
        {
            return (Type)base.GetType();
        }

        [DispId(19)]  
        public object Unwrap() 
        {
            return _PolicyException;
        }

        [DispId(20)]  
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_PolicyException);
        }

        [DispId(21)]  
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_PolicyException);
        }
    }

}
