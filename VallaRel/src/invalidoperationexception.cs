/*
 * Wraps a System.InvalidOperationException so late-bound callers can reach it through members with
 * fixed DispIds. Each member forwards to the held exception and converts results to wrapper types
 * by cast or through ClrUtils.Wrap. The exception is adopted from the caller, built by a
 * constructor that mirrors the framework's, or taken from a SystemException wrapper. Implicit
 * conversions link this wrapper, the raw exception and ClrObject, and each maps null to null. The
 * exception is assigned only in constructors and never replaced afterwards.
 */
using VallaRel.Common;
using System;

namespace VallaRel
{
    public class InvalidOperationException : IClrObject
    {
        /// <summary>
        /// The held exception. A null passed to the adopting constructor is stored as it is, and
        /// members that read it then throw NullReferenceException.
        /// </summary>
        private System.InvalidOperationException _InvalidOperationException;

        public InvalidOperationException(System.InvalidOperationException invalidOperationException)
        {
            // Adopts the caller's exception, so it and this wrapper refer to one object.
            _InvalidOperationException = invalidOperationException;
        }

        public InvalidOperationException() : 
                base()
        {
          _InvalidOperationException = new System.InvalidOperationException();
        }

        public InvalidOperationException(String message)
        {
          _InvalidOperationException = new System.InvalidOperationException(message);
        }

        public InvalidOperationException(String message, Exception innerException)
        {
          _InvalidOperationException = new System.InvalidOperationException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// ClrUtils.UnWrap gets the System.InvalidOperationException out of the SystemException
        /// wrapper, and the first constructor then adopts it.
        /// </summary>
        public InvalidOperationException(SystemException systemexception) : this(ClrUtils.UnWrap<System.InvalidOperationException>(systemexception))
        {

        }
        
        public static implicit operator InvalidOperationException(System.InvalidOperationException invalidOperationException)
        {
            // The null check means a null exception converts to a null wrapper rather than to a
            // wrapper around null.
            if (invalidOperationException != null)
                return new InvalidOperationException(invalidOperationException);
            return null;
        }

        public static implicit operator System.InvalidOperationException(InvalidOperationException invalidOperationException)
        {
            if (invalidOperationException != null)
                return invalidOperationException._InvalidOperationException;
            return null;
        }

        public static implicit operator InvalidOperationException(ClrObject rObject)
        {
            if (rObject != null)
                return new InvalidOperationException((System.InvalidOperationException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InvalidOperationException invalidOperationException)
        {
            if (invalidOperationException != null)
                return ClrUtils.AsClrObject(invalidOperationException._InvalidOperationException);
            return null;
        }

        #region IHostObject

            
        [System.Runtime.InteropServices.DispId(0)]
        public    String       Message
        {
            get
            {
                return _InvalidOperationException.Message;
            }
        }
            
        [System.Runtime.InteropServices.DispId(1)]
        public    VallaRel.Collections.IDictionary      Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidOperationException.Data);
            }
        }
            
        [System.Runtime.InteropServices.DispId(2)]
        public    Exception    InnerException
        {
            get
            {
                return (Exception)_InvalidOperationException.InnerException;
            }
        }
            
        [System.Runtime.InteropServices.DispId(3)]
        public    VallaRel.Reflection.MethodBase  TargetSite
        {
            get
            {
                // TargetSite and StackTrace stay null until the exception has been thrown.
                return (VallaRel.Reflection.MethodBase)_InvalidOperationException.TargetSite;
            }
        }
            
        [System.Runtime.InteropServices.DispId(4)]
        public    String       StackTrace
        {
            get
            {
                return _InvalidOperationException.StackTrace;
            }
        }
            
        [System.Runtime.InteropServices.DispId(5)]
        public    String       HelpLink
        {
            get
            {
                return _InvalidOperationException.HelpLink;
            }
            set
                {                _InvalidOperationException.HelpLink = value;
 }
        }
            
        [System.Runtime.InteropServices.DispId(6)]
        public    String       Source
        {
            get
            {
                return _InvalidOperationException.Source;
            }
            set
                {                _InvalidOperationException.Source = value;
 }
        }
            
        [System.Runtime.InteropServices.DispId(7)]
        public    Int32        HResult
        {
            get
            {
                return _InvalidOperationException.HResult;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public Exception  GetBaseException() {
            // Walks InnerException to the innermost exception, or returns the held one when it has
            // no inner exception.
            return (Exception)_InvalidOperationException.GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override String  ToString() {
            return _InvalidOperationException.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public void  GetObjectData (VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Casts the wrapper arguments to their framework types before passing them to the
            // exception's own GetObjectData.
            _InvalidOperationException.GetObjectData( (System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context );
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean  Equals (object obj) {
            // Unwraps obj before comparing. Exception keeps reference equality, so the result is
            // true only for this same exception object.
            return _InvalidOperationException.Equals( ClrUtils.UnwrapObject(obj) );
        }
                
        [System.Runtime.InteropServices.DispId(12)]
        public bool   Equals (ClrObject obj) {
            return _InvalidOperationException.Equals( ClrUtils.UnwrapObject(obj) );
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override Int32  GetHashCode () {
            // The hash is the exception's reference-based one, consistent with both Equals
            // overloads.
            return _InvalidOperationException.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException() {
            return ClrUtils.Wrap<SystemException>(_InvalidOperationException);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidOperationException);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidOperationException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Reports the held exception's type. GetWrappedType reports this wrapper class
            // instead.
            return (Type)_InvalidOperationException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the held exception itself rather than a copy.
            return _InvalidOperationException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            // Hands the held exception to ClrUtils.AsPointer. AsClrObject below passes it to
            // ClrUtils.AsClrObject.
            return ClrUtils.AsPointer(_InvalidOperationException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidOperationException);
        }

        #endregion
    }
    
}
