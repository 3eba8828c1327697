/*
 * Wraps a System.InvalidCastException for late-bound callers. Each public member has a fixed
 * DispId and forwards to the held exception, converting results to wrapper types by cast or
 * through ClrUtils.Wrap. The exception is either adopted from the caller or built by constructors
 * that mirror the framework's. Implicit conversions pass between this wrapper, the raw exception
 * and ClrObject, mapping null to null. The held exception is assigned only in constructors, so all
 * later calls on a wrapper reach the same exception object.
 */
using VallaRel.Common;
using System;

namespace VallaRel
{
    public class InvalidCastException : IClrObject
    {
        /// <summary>
        /// The held exception. It is null when the adopting constructor receives null, and members
        /// that read it then throw NullReferenceException.
        /// </summary>
        private System.InvalidCastException _InvalidCastException;

        public InvalidCastException(System.InvalidCastException invalidCastException)
        {
            _InvalidCastException = invalidCastException;
        }

        public InvalidCastException() : 
                base()
        {
          _InvalidCastException = new System.InvalidCastException();
        }

        public InvalidCastException(String message)
        {
          _InvalidCastException = new System.InvalidCastException(message);
        }

        public InvalidCastException(String message, Exception innerException)
        {
          _InvalidCastException = new System.InvalidCastException(message, (System.Exception)innerException);
        }

        public InvalidCastException(String message, Int32 errorCode)
        {
          // errorCode becomes the exception's HResult, which the HResult property reads back.
          _InvalidCastException = new System.InvalidCastException(message, (Int32)errorCode);
        }

        /// <summary>
        /// Gets the System.InvalidCastException out of a SystemException wrapper through
        /// ClrUtils.UnWrap, then adopts it through the first constructor.
        /// </summary>
        public InvalidCastException(SystemException systemexception) : this(ClrUtils.UnWrap<System.InvalidCastException>(systemexception))
        {

        }
        
        public static implicit operator InvalidCastException(System.InvalidCastException invalidCastException)
        {
            if (invalidCastException != null)
                return new InvalidCastException(invalidCastException);
            return null;
        }

        public static implicit operator System.InvalidCastException(InvalidCastException invalidCastException)
        {
            if (invalidCastException != null)
                return invalidCastException._InvalidCastException;
            return null;
        }

        public static implicit operator InvalidCastException(ClrObject rObject)
        {
            if (rObject != null)
                return new InvalidCastException((System.InvalidCastException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InvalidCastException invalidCastException)
        {
            if (invalidCastException != null)
                return ClrUtils.AsClrObject(invalidCastException._InvalidCastException);
            return null;
        }

        #region IHostObject
        
            
        [System.Runtime.InteropServices.DispId(0)]
        public    String       Message
        {
            get
            {
                return _InvalidCastException.Message;
            }
        }
            
        [System.Runtime.InteropServices.DispId(1)]
        public    VallaRel.Collections.IDictionary      Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidCastException.Data);
            }
        }
            
        [System.Runtime.InteropServices.DispId(2)]
        public    Exception    InnerException
        {
            get
            {
                return (Exception)_InvalidCastException.InnerException;
            }
        }
            
        [System.Runtime.InteropServices.DispId(3)]
        public    VallaRel.Reflection.MethodBase  TargetSite
        {
            get
            {
                // TargetSite, like StackTrace below, is null until the exception has been thrown.
                return (VallaRel.Reflection.MethodBase)_InvalidCastException.TargetSite;
            }
        }
            
        [System.Runtime.InteropServices.DispId(4)]
        public    String       StackTrace
        {
            get
            {
                return _InvalidCastException.StackTrace;
            }
        }
            
        [System.Runtime.InteropServices.DispId(5)]
        public    String       HelpLink
        {
            get
            {
                return _InvalidCastException.HelpLink;
            }
            set
                {                _InvalidCastException.HelpLink = value;
 }
        }
            
        [System.Runtime.InteropServices.DispId(6)]
        public    String       Source
        {
            get
            {
                return _InvalidCastException.Source;
            }
            set
                {                _InvalidCastException.Source = value;
 }
        }
            
        [System.Runtime.InteropServices.DispId(7)]
        public    Int32        HResult
        {
            get
            {
                return _InvalidCastException.HResult;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public Exception  GetBaseException() {
            // Follows InnerException down to the innermost exception. It returns the held
            // exception itself when there is no inner one.
            return (Exception)_InvalidCastException.GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override String  ToString() {
            return _InvalidCastException.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public void  GetObjectData (VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Each wrapper argument is cast to its framework type before the call is forwarded to
            // the exception's own serialization.
            _InvalidCastException.GetObjectData( (System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context );
        }
    
        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean  Equals (object obj) {
            // obj is unwrapped first. Exception keeps reference equality, so the result is true
            // only when the unwrapped value is this very exception object.
            return _InvalidCastException.Equals( ClrUtils.UnwrapObject(obj) );
        }
            
        [System.Runtime.InteropServices.DispId(12)]
        public bool   Equals (ClrObject obj) {
            return _InvalidCastException.Equals( ClrUtils.UnwrapObject(obj) );
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override Int32  GetHashCode () {
            // Forwards to the exception's reference-based hash, which stays consistent with the
            // Equals overloads above.
            return _InvalidCastException.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException() {
            return ClrUtils.Wrap<SystemException>(_InvalidCastException);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidCastException);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidCastException);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Reports the held exception's type, while GetWrappedType reports this wrapper class.
            return (Type)_InvalidCastException.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the held exception itself, so changes to HelpLink or Source through either
            // object are visible through the other.
            return _InvalidCastException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            // Hands the held exception to ClrUtils.AsPointer. AsClrObject below does the same with
            // ClrUtils.AsClrObject.
            return ClrUtils.AsPointer(_InvalidCastException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidCastException);
        }

        #endregion
        
    }
    
}
