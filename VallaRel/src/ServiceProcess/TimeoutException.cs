/*
 * Wraps a System.ServiceProcess.TimeoutException so its message, inner exception, stack trace and
 * other details can be read and passed around as a VallaRel IClrObject. The wrapper is not itself
 * an exception. It holds the inner exception in a private field and forwards each member to it.
 * Code that needs to throw must first take the inner object through the implicit conversion or
 * Unwrap. Constructors either adopt an existing exception or create a new one from an optional
 * message and inner exception. The implicit operators map null to null in both directions.
 */
namespace VallaRel.ServiceProcess
{
    
    
    public class TimeoutException : IClrObject
    {
        
        /// <summary>
        /// The wrapped exception. Members that read it throw NullReferenceException when a wrapper
        /// was built around null.
        /// </summary>
        private System.ServiceProcess.TimeoutException _TimeoutException;
        
        /// <summary>
        /// Adopts the given exception by reference, so its stack trace, Data and settable
        /// properties remain those of that shared instance.
        /// </summary>
        public TimeoutException(System.ServiceProcess.TimeoutException timeoutException)
        {
            this._TimeoutException = timeoutException;
        }
        
        public TimeoutException()
        {
            // Creates a new exception with the framework's default message. It has no stack trace
            // until it is thrown.
            this._TimeoutException = new System.ServiceProcess.TimeoutException();
        }
        
        public TimeoutException(string message)
        {
            this._TimeoutException = new System.ServiceProcess.TimeoutException(message);
        }
        
        public TimeoutException(string message, Exception innerException)
        {
            // The inner exception is cast to System.Exception before it reaches the framework
            // constructor, and it becomes InnerException of the new object.
            this._TimeoutException = new System.ServiceProcess.TimeoutException(message, ((System.Exception)(innerException)));
        }
        
        /// <summary>
        /// Narrows a SystemException wrapper to this type by unwrapping it as the service-process
        /// timeout exception and adopting the result.
        /// </summary>
        public TimeoutException(SystemException systemexception) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceProcess.TimeoutException>(systemexception))
        {
        }
        
        /// <summary>
        /// Returning null for a null exception keeps null meaning "no object" instead of producing
        /// a wrapper with an empty field.
        /// </summary>
        public static implicit operator TimeoutException(System.ServiceProcess.TimeoutException timeoutException)
        {
            if ((timeoutException != null))
            {
                return new TimeoutException(timeoutException);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.ServiceProcess.TimeoutException(TimeoutException timeoutException)
        {
            if ((timeoutException != null))
            {
                return timeoutException._TimeoutException;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// This is a reference cast. An unwrapped object of another type throws
        /// InvalidCastException, and a null result yields a wrapper holding null.
        /// </summary>
        public static implicit operator TimeoutException(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new TimeoutException(((System.ServiceProcess.TimeoutException)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(TimeoutException timeoutException)
        {
            if ((timeoutException != null))
            {
                // The ClrObject is built from the inner exception, not from the wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(timeoutException._TimeoutException);
            }
            else
            {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message
        {
            get
            {
                return this._TimeoutException.Message;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The exception's Data dictionary is wrapped on every read rather than cached.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._TimeoutException.Data);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Exception InnerException
        {
            get
            {
                // Cast to Exception. The result is null when the exception was created without an
                // inner one.
                return ((Exception)(this._TimeoutException.InnerException));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // The framework MethodBase is converted to the VallaRel type on return.
                return this._TimeoutException.TargetSite;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace
        {
            get
            {
                // Stays null until the inner exception has been thrown. The wrapper never throws
                // it itself.
                return this._TimeoutException.StackTrace;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink
        {
            get
            {
                return this._TimeoutException.HelpLink;
            }
            set
            {
                // Writes go straight to the inner exception, so code holding that instance sees
                // the new value too.
                this._TimeoutException.HelpLink = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source
        {
            get
            {
                return this._TimeoutException.Source;
            }
            set
            {
                // Source is also written through to the shared inner exception.
                this._TimeoutException.Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult
        {
            get
            {
                return this._TimeoutException.HResult;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception GetBaseException()
        {
            // Follows InnerException links to the innermost exception, which is this one when
            // there is no inner exception, then casts the result to Exception.
            return ((Exception)(this._TimeoutException.GetBaseException()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return this._TimeoutException.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel serialization arguments are passed straight through to the inner
            // exception's GetObjectData.
            this._TimeoutException.GetObjectData(info, context);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before the inner exception's Equals runs.
            // GetHashCode also comes from the inner object, which keeps equality and hashing
            // consistent.
            return  this._TimeoutException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            return  this._TimeoutException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            return this._TimeoutException.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SystemException AsSystemException()
        {
            // Each As method wraps the same inner exception as a different base type or interface.
            // None of them creates a new exception.
            return VallaRel.Common.ClrUtils.Wrap<SystemException>(this._TimeoutException);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._TimeoutException);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._TimeoutException);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the inner exception's runtime type, cast to Type.
            return ((Type)(this._TimeoutException.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper itself through the hidden base
            // object.GetType.
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        {
            // Returns the inner exception as object; this is the instance a caller would throw.
            return this._TimeoutException;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._TimeoutException);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._TimeoutException);
        }
    }
}
