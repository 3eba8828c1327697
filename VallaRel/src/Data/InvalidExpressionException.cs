/*
 * Exposes a System.Data.InvalidExpressionException through a wrapper type that implements
 * IClrObject, with DispId-numbered members for dispatch-style callers. Every property and method
 * forwards to one wrapped instance held in a private field. The wrapper can be built from that
 * instance, from message arguments, or from a DataException wrapper. Implicit conversions move
 * values between the wrapper, the raw System.Data type and VallaRel.ClrObject, and each conversion
 * maps null to null. ClrUtils handles wrapping and unwrapping of related types such as the Data
 * dictionary and the interface views.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Data
{
    public class InvalidExpressionException : IClrObject
    {
        /// <summary>
        /// The single wrapped exception that every member reads or writes. Only the first
        /// constructor can set it to null, and then every member call throws
        /// NullReferenceException.
        /// </summary>
        private System.Data.InvalidExpressionException _InvalidExpressionException;

        public InvalidExpressionException(System.Data.InvalidExpressionException invalidExpressionException)
        {
            _InvalidExpressionException = invalidExpressionException;
        }

        public InvalidExpressionException()
        {
            _InvalidExpressionException = new System.Data.InvalidExpressionException();
            
        }

        public InvalidExpressionException(string s)
        {
            _InvalidExpressionException = new System.Data.InvalidExpressionException(s);
            
        }

        public InvalidExpressionException(string message, Exception innerException)
        {
            _InvalidExpressionException = new System.Data.InvalidExpressionException(message,(System.Exception)innerException);
            
        }

        /// <summary>
        /// Unwraps the DataException wrapper to the underlying
        /// System.Data.InvalidExpressionException through ClrUtils.UnWrap and hands it to the first
        /// constructor, so the new wrapper shares that inner instance.
        /// </summary>
        public InvalidExpressionException(DataException dataexception) : 
            this(ClrUtils.UnWrap<System.Data.InvalidExpressionException>(dataexception))
        {
            
        }

        /// <summary>
        /// A null argument yields a null wrapper rather than a wrapper around null. This keeps null
        /// checks on the wrapper side meaningful.
        /// </summary>
        public static implicit operator InvalidExpressionException(System.Data.InvalidExpressionException invalidExpressionException)
        {
            if(invalidExpressionException != null) 
               return new InvalidExpressionException(invalidExpressionException) ;
            return null;
        }

        public static implicit operator System.Data.InvalidExpressionException(InvalidExpressionException invalidExpressionException)
        {
            if(invalidExpressionException != null)
               return invalidExpressionException._InvalidExpressionException ;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object behind rObject is some other
        /// exception type. If UnwrapObject returns null, the wrapper is built around null.
        /// </summary>
        public static implicit operator InvalidExpressionException(VallaRel.ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new InvalidExpressionException((System.Data.InvalidExpressionException)ClrUtils.UnwrapObject(rObject));
            }else
            {
                return null;
            }
        }

        public static implicit operator VallaRel.ClrObject(InvalidExpressionException invalidExpressionException)
        {
            if(invalidExpressionException != null)
               return ClrUtils.AsClrObject(invalidExpressionException._InvalidExpressionException);
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _InvalidExpressionException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // A new dictionary wrapper is made on each read, but it wraps the same inner Data
                // dictionary, so entries added through one wrapper are visible through later
                // reads.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidExpressionException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_InvalidExpressionException.InnerException;
            }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_InvalidExpressionException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _InvalidExpressionException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _InvalidExpressionException.HelpLink;
            }
            // Writes straight through to the wrapped exception, so anyone holding the unwrapped
            // instance sees the new value.
            set
            {
                _InvalidExpressionException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _InvalidExpressionException.Source;
            }
            set
            {
                _InvalidExpressionException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _InvalidExpressionException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException() 
        {
            return (Exception)_InvalidExpressionException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InvalidExpressionException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _InvalidExpressionException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info,
                                      (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj) 
        {
            // Compares the inner exception with whatever ClrUtils.UnwrapObject returns for obj.
            // System.Exception does not override Equals, so this is true only when obj resolves to
            // the same inner instance, for example two wrappers around one exception.
            return _InvalidExpressionException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj) 
		{
            return _InvalidExpressionException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode() 
        {
            // Taken from the inner exception so that two wrappers that are Equals also report the
            // same hash code.
            return _InvalidExpressionException.GetHashCode();
        }

        [DispId(14)]
        public DataException AsDataException() 
        {
            return ClrUtils.Wrap<DataException>(_InvalidExpressionException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidExpressionException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidExpressionException);
        }

        /// <summary>
        /// Hides object.GetType with new, so through this class it reports the wrapped exception's
        /// type. A call through an object reference still reaches the inherited method.
        /// </summary>
        [DispId(17)]
        public new Type GetType() 
        {
            return (Type)_InvalidExpressionException.GetType();
        }

        /// <summary>
        /// Calls base.GetType, which returns the runtime type of this wrapper class, the opposite
        /// of what the hiding GetType above reports.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() 
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held instance itself rather than a copy, so HelpLink or Source set through
        /// the wrapper show up on it.
        /// </summary>
        [DispId(19)]
        public object Unwrap() 
        {
            return _InvalidExpressionException;
        }

        [DispId(20)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_InvalidExpressionException);
        }

        [DispId(21)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_InvalidExpressionException);
        }
    }
}
