using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data.Linq
{
    /// <summary>
    /// Exception thrown when attempt is made to assign a <see cref="N:System.Data.Linq.EntityRef`1" /> property a value directly when another value was already assigned directly.
    /// </summary>
    
    public class ForeignKeyReferenceAlreadyHasValueException : IClrObject
    {
        /// <summary>
        /// The wrapped framework exception; every member of this class forwards to it, so it must
        /// never be left null by a constructor.
        /// </summary>
        private System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException _ForeignKeyReferenceAlreadyHasValueException;
        
        public ForeignKeyReferenceAlreadyHasValueException(System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException foreignKeyReferenceAlreadyHasValueException)
        {
            _ForeignKeyReferenceAlreadyHasValueException = foreignKeyReferenceAlreadyHasValueException;
        }
        
        public ForeignKeyReferenceAlreadyHasValueException()
        {
            _ForeignKeyReferenceAlreadyHasValueException = new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
        }

        public ForeignKeyReferenceAlreadyHasValueException(string message)
        {
            _ForeignKeyReferenceAlreadyHasValueException = new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(message);
        }

        public ForeignKeyReferenceAlreadyHasValueException(string message, Exception innerException)
        {
            _ForeignKeyReferenceAlreadyHasValueException = new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(message, innerException);
        }
        
        /// <summary>
        /// Accepts the host's InvalidOperationException wrapper and recovers the concrete LINQ to
        /// SQL exception inside it, so the host can pass an exception it only knows by its base
        /// type.
        /// </summary>
        public ForeignKeyReferenceAlreadyHasValueException(InvalidOperationException nvalidoperationexception) : this(ClrUtils.UnWrap<System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException>(nvalidoperationexception))
        {
            
        }
        
        #region operator overloads
        /// <summary>
        /// Null maps to null in both directions so a missing exception crosses the interop boundary
        /// as nothing rather than as an empty wrapper.
        /// </summary>
        public static implicit operator ForeignKeyReferenceAlreadyHasValueException(System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException foreignKeyReferenceAlreadyHasValueException)
        {
            return foreignKeyReferenceAlreadyHasValueException == null ? null : new ForeignKeyReferenceAlreadyHasValueException(foreignKeyReferenceAlreadyHasValueException);
        }
        
        public static implicit operator System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(ForeignKeyReferenceAlreadyHasValueException foreignKeyReferenceAlreadyHasValueException)
        {
            return foreignKeyReferenceAlreadyHasValueException == null ? null : foreignKeyReferenceAlreadyHasValueException._ForeignKeyReferenceAlreadyHasValueException;
        }
        
        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject holding any other type fails here
        /// with an invalid cast rather than producing a wrapper.
        /// </summary>
        public static implicit operator ForeignKeyReferenceAlreadyHasValueException(ClrObject rObject)
        {
            return rObject == null ? null : new ForeignKeyReferenceAlreadyHasValueException((System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ForeignKeyReferenceAlreadyHasValueException foreignKeyReferenceAlreadyHasValueException)
        {
            return foreignKeyReferenceAlreadyHasValueException == null ? null : ClrUtils.AsClrObject(foreignKeyReferenceAlreadyHasValueException._ForeignKeyReferenceAlreadyHasValueException);
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.Message;
            }
        }

        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            get
            {
                // Data is handed out wrapped, so changes the host makes through it land on the
                // wrapped exception's own dictionary.
                return ClrUtils.Wrap<IDictionary>(_ForeignKeyReferenceAlreadyHasValueException.Data);
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Exception" /> instance that caused the current exception.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.InnerException;
            }
        }

        /// <summary>
        /// Gets the method that throws the current exception.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(3)]
        public Reflection.MethodBase TargetSite
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.TargetSite;
            }
        }

        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.StackTrace;
            }
        }

        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.HelpLink;
            }
            set
            {
                _ForeignKeyReferenceAlreadyHasValueException.HelpLink = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.Source;
            }
            set
            {
                _ForeignKeyReferenceAlreadyHasValueException.Source = value;
            }
        }

        /// <summary>
        /// Gets or sets HRESULT, a coded numerical value that is assigned to a specific exception.
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _ForeignKeyReferenceAlreadyHasValueException.HResult;
            }
        }
        #endregion Properties


        #region Methods

        /// <summary>
        /// When overridden in a derived class, returns the <see cref="T:System.Exception" /> that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>The first exception thrown in a chain of exceptions. If the <see cref="P:System.Exception.InnerException" /> property of the current exception is a null reference (Nothing in Visual Basic), this property returns the current exception.</returns>
        
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return _ForeignKeyReferenceAlreadyHasValueException.GetBaseException();
        }

        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>A string representation of the current exception.</returns>
        
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ForeignKeyReferenceAlreadyHasValueException.ToString();
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo" /> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _ForeignKeyReferenceAlreadyHasValueException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper and the raw exception it holds
            // compare as equal.
            return _ForeignKeyReferenceAlreadyHasValueException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison for callers that hold only a ClrObject; both overloads must stay in
            // step.
            return _ForeignKeyReferenceAlreadyHasValueException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the wrapped exception so the hash agrees with the Equals overloads above.
            return _ForeignKeyReferenceAlreadyHasValueException.GetHashCode();
        }

        /// <summary>
        /// wraps up the whole exception class and allows it to be passed around as an invalidoperationexception type
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(14)]
        public InvalidOperationException AsInvalidOperationException()
        {
            // The returned interface still points at the same wrapped exception, not a copy, so
            // HelpLink or Source set through it shows up here too.
            return ClrUtils.Wrap<InvalidOperationException>(this._ForeignKeyReferenceAlreadyHasValueException);
        }

        /// <summary>
        /// wraps up the whole exception class and allows it to be passed around as an <see cref="ISerializable"/> type
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._ForeignKeyReferenceAlreadyHasValueException);
        }

        /// <summary>
        /// wraps up the whole exception class and allows it to be passed around as an <see cref="_Exception"/> type
        /// </summary>
        
        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(this._ForeignKeyReferenceAlreadyHasValueException);
        }
        
        #endregion Methods
        
        #region Helpers
        
        /// <summary>
        /// Reports the wrapped exception's type, not this wrapper's; GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return this._ForeignKeyReferenceAlreadyHasValueException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the GetType declared above, so this returns the wrapper class
            // itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the raw framework exception, the same instance the implicit conversion to
            // the framework type yields.
            return this._ForeignKeyReferenceAlreadyHasValueException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ForeignKeyReferenceAlreadyHasValueException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ForeignKeyReferenceAlreadyHasValueException);
        }
        #endregion Helpers
    }
}
