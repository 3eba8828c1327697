using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// The exception that is thrown when the managed-to-unmanaged marshaling layer encounters an unmappable Visual Basic 6.0 vartype. If an unmappable Visual Basic 6.0 vartype is encountered in the managed
    /// signature of a method, as opposed to a return type, normally a MissingMethodException is raised. However, managed code cannot throw exceptions that are marshaled back to Visual Basic
    /// 6.0 by the runtime.
    /// </summary>
    public class InvalidOleVariantTypeException : IClrObject
    {
        /// <summary>
        /// The wrapped exception that every member forwards to; the instance constructor does not
        /// check for null, so a null here makes each member throw.
        /// </summary>
        private System.Runtime.InteropServices.InvalidOleVariantTypeException _InvalidOleVariantTypeException;

        #region CONSTRUCTORS

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the given System.Runtime.InteropServices.InvalidOleVariantTypeException instance.
        /// </summary>
        /// <param name="invalidOleVariantTypeException">System.Runtime.InteropServices.InvalidOleVariantTypeException instance to wrap.</param>
        public InvalidOleVariantTypeException(System.Runtime.InteropServices.InvalidOleVariantTypeException invalidOleVariantTypeException)
        {
            // Keeps the caller's instance itself, so changes made through either reference are
            // seen by both.
            _InvalidOleVariantTypeException = invalidOleVariantTypeException;
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Runtime.InteropServices.InvalidOleVariantTypeException.
        /// </summary>
        public InvalidOleVariantTypeException()
        {
            // The remaining constructors each create a new framework exception for this wrapper to
            // own.
            _InvalidOleVariantTypeException = new System.Runtime.InteropServices.InvalidOleVariantTypeException();
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Runtime.InteropServices.InvalidOleVariantTypeException
        /// with the given message.
        /// </summary>
        /// <param name="message">The message of the wrapped exception.</param>
        public InvalidOleVariantTypeException(string message)
        {
            _InvalidOleVariantTypeException = new System.Runtime.InteropServices.InvalidOleVariantTypeException(message);
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Runtime.InteropServices.InvalidOleVariantTypeException
        /// with the given message and inner exception.
        /// </summary>
        /// <param name="message">The message of the wrapped exception.</param>
        /// <param name="inner">The exception that caused the wrapped exception.</param>
        public InvalidOleVariantTypeException(string message, Exception inner)
        {
            _InvalidOleVariantTypeException = new System.Runtime.InteropServices.InvalidOleVariantTypeException(message, inner);
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the System.Runtime.InteropServices.InvalidOleVariantTypeException
        /// held by the given SystemException wrapper.
        /// </summary>
        /// <param name="systemexception">The SystemException wrapper holding the exception to wrap.</param>
        public InvalidOleVariantTypeException(SystemException systemexception) : this(systemexception.UnWrap<System.Runtime.InteropServices.InvalidOleVariantTypeException>())
        { }

        #endregion CONSTRUCTORS

        #region CONVERSIONS

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the given System.Runtime.InteropServices.InvalidOleVariantTypeException; null stays null.
        /// </summary>
        /// <param name="invalidOleVariantTypeException">System.Runtime.InteropServices.InvalidOleVariantTypeException instance.</param>
        public static implicit operator InvalidOleVariantTypeException(System.Runtime.InteropServices.InvalidOleVariantTypeException invalidOleVariantTypeException)
        {
            // A null framework exception converts to a null wrapper rather than to a wrapper
            // around null.
            return invalidOleVariantTypeException == null ? null : new InvalidOleVariantTypeException(invalidOleVariantTypeException);
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the System.Runtime.InteropServices.InvalidOleVariantTypeException held by the given wrapper; null stays null.
        /// </summary>
        /// <param name="invalidOleVariantTypeException">The wrapper.</param>
        public static implicit operator System.Runtime.InteropServices.InvalidOleVariantTypeException(InvalidOleVariantTypeException invalidOleVariantTypeException)
        {
            return invalidOleVariantTypeException == null ? null : invalidOleVariantTypeException._InvalidOleVariantTypeException;
        }

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the System.Runtime.InteropServices.InvalidOleVariantTypeException held by the given ClrObject; null stays null.
        /// </summary>
        /// <param name="rObject">ClrObject holding a System.Runtime.InteropServices.InvalidOleVariantTypeException.</param>
        public static implicit operator InvalidOleVariantTypeException(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds some other type.
            return rObject == null ? null : new InvalidOleVariantTypeException((System.Runtime.InteropServices.InvalidOleVariantTypeException)rObject.UnwrapObject());
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the ClrObject representation of the wrapped exception; null stays null.
        /// </summary>
        /// <param name="invalidOleVariantTypeException">The wrapper.</param>
        public static implicit operator ClrObject(InvalidOleVariantTypeException invalidOleVariantTypeException)
        {
            return invalidOleVariantTypeException == null ? null : invalidOleVariantTypeException._InvalidOleVariantTypeException.AsClrObject();
        }

        #endregion CONVERSIONS

        #region PROPERTIES

        /// <summary>
        /// COM callers bind to these members by dispatch id, so the numbers must stay as they are
        /// when members are added or moved.
        /// </summary>
        [DispId(0)]
        public string Message => _InvalidOleVariantTypeException.Message;

        /// <summary>
        /// A new dictionary wrapper is made on every read of Data.
        /// </summary>
        [DispId(1)]
        public IDictionary Data => _InvalidOleVariantTypeException.Data.Wrap<IDictionary>();

        [DispId(2)]
        public Exception InnerException => _InvalidOleVariantTypeException.InnerException;

        [DispId(3)]
        public MethodBase TargetSite => _InvalidOleVariantTypeException.TargetSite;
        
        [DispId(4)]
        public string StackTrace => _InvalidOleVariantTypeException.StackTrace;
        
        [DispId(5)]
        public string HelpLink { get => _InvalidOleVariantTypeException.HelpLink; set => _InvalidOleVariantTypeException.HelpLink = value; }
        
        [DispId(6)]
        public string Source { get => _InvalidOleVariantTypeException.Source; set => _InvalidOleVariantTypeException.Source = value; }
        
        [DispId(7)]
        public int HResult => _InvalidOleVariantTypeException.HResult;

        #endregion PROPERTIES
        #region METHODS
       
        [DispId(8)]
        public Exception GetBaseException() => _InvalidOleVariantTypeException.GetBaseException();
        
        [DispId(9)]
        public override string ToString() => _InvalidOleVariantTypeException.ToString();

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => _InvalidOleVariantTypeException.GetObjectData(info, context);
        
        /// <summary>
        /// Unwrapping the argument lets a wrapper compare equal to another wrapper around the same
        /// framework exception.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _InvalidOleVariantTypeException.Equals(obj.UnwrapObject());
        
        [DispId(12)]
        public bool Equals(ClrObject obj) => _InvalidOleVariantTypeException.Equals(obj.UnwrapObject());
        
        /// <summary>
        /// Taken from the wrapped exception so equal wrappers hash alike.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() => _InvalidOleVariantTypeException.GetHashCode();
        
        [DispId(14)]
        public SystemException AsSystemException() => _InvalidOleVariantTypeException.Wrap<SystemException>();
        
        [DispId(15)]
        public ISerializable AsISerializable() => _InvalidOleVariantTypeException.Wrap<ISerializable>();
        
        [DispId(16)]
        public _Exception AsIException() => _InvalidOleVariantTypeException.Wrap<_Exception>();
        
        #endregion METHODS

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type to callers.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _InvalidOleVariantTypeException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Because of the hiding GetType above, base.GetType() yields the wrapper class.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _InvalidOleVariantTypeException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _InvalidOleVariantTypeException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _InvalidOleVariantTypeException.AsClrObject();
        }

        #endregion IClrObject
    }
}
