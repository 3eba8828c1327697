using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// An unexpected type of Component Object Model (COM) object was encountered.
    /// </summary>
    public class InvalidComObjectException : IClrObject
    {
        /// <summary>
        /// The wrapped exception; every member below forwards to it. The constructor taking an
        /// instance does not check for null, so a null here makes every forwarding member throw.
        /// </summary>
        private System.Runtime.InteropServices.InvalidComObjectException _InvalidComObjectException;

        #region CONSTRUCTORS

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the given System.Runtime.InteropServices.InvalidComObjectException instance.
        /// </summary>
        /// <param name="invalidComObjectException">System.Runtime.InteropServices.InvalidComObjectException instance to wrap.</param>
        public InvalidComObjectException(System.Runtime.InteropServices.InvalidComObjectException invalidComObjectException)
        {
            // Stores the given instance as is, so the wrapper and the caller share one exception
            // object and setters such as HelpLink change both.
            _InvalidComObjectException = invalidComObjectException;
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Runtime.InteropServices.InvalidComObjectException.
        /// </summary>
        public InvalidComObjectException()
        {
            // Each of these constructors creates a fresh framework exception, so the wrapper
            // always owns a new instance.
            _InvalidComObjectException = new System.Runtime.InteropServices.InvalidComObjectException();
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Runtime.InteropServices.InvalidComObjectException
        /// with the given message.
        /// </summary>
        /// <param name="message">The message of the wrapped exception.</param>
        public InvalidComObjectException(string message)
        {
            _InvalidComObjectException = new System.Runtime.InteropServices.InvalidComObjectException(message);
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around a new System.Runtime.InteropServices.InvalidComObjectException
        /// with the given message and inner exception.
        /// </summary>
        /// <param name="message">The message of the wrapped exception.</param>
        /// <param name="inner">The exception that caused the wrapped exception.</param>
        public InvalidComObjectException(string message, Exception inner)
        {
            _InvalidComObjectException = new System.Runtime.InteropServices.InvalidComObjectException(message, inner);
        }

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the System.Runtime.InteropServices.InvalidComObjectException
        /// held by the given SystemException wrapper.
        /// </summary>
        /// <param name="systemexception">The SystemException wrapper holding the exception to wrap.</param>
        public InvalidComObjectException(SystemException systemexception) : this(systemexception.UnWrap<System.Runtime.InteropServices.InvalidComObjectException>())
        { }

        #endregion CONSTRUCTORS

        #region CONVERSIONS

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the given System.Runtime.InteropServices.InvalidComObjectException; null stays null.
        /// </summary>
        /// <param name="invalidComObjectException">System.Runtime.InteropServices.InvalidComObjectException instance.</param>
        public static implicit operator InvalidComObjectException(System.Runtime.InteropServices.InvalidComObjectException invalidComObjectException)
        {
            return invalidComObjectException == null ? null : new InvalidComObjectException(invalidComObjectException);
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the System.Runtime.InteropServices.InvalidComObjectException held by the given wrapper; null stays null.
        /// </summary>
        /// <param name="invalidComObjectException">The wrapper.</param>
        public static implicit operator System.Runtime.InteropServices.InvalidComObjectException(InvalidComObjectException invalidComObjectException)
        {
            return invalidComObjectException == null ? null : invalidComObjectException._InvalidComObjectException;
        }

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the System.Runtime.InteropServices.InvalidComObjectException held by the given ClrObject; null stays null.
        /// </summary>
        /// <param name="rObject">ClrObject holding a System.Runtime.InteropServices.InvalidComObjectException.</param>
        public static implicit operator InvalidComObjectException(ClrObject rObject)
        {
            return rObject == null ? null : new InvalidComObjectException((System.Runtime.InteropServices.InvalidComObjectException)rObject.UnwrapObject());
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the ClrObject representation of the wrapped exception; null stays null.
        /// </summary>
        /// <param name="invalidComObjectException">The wrapper.</param>
        public static implicit operator ClrObject(InvalidComObjectException invalidComObjectException)
        {
            return invalidComObjectException == null ? null : invalidComObjectException._InvalidComObjectException.AsClrObject();
        }

        #endregion CONVERSIONS

        #region PROPERTIES

        /// <summary>
        /// Dispatch ids are fixed because COM callers bind by number; renumbering or reordering
        /// these members breaks callers compiled against the old ids.
        /// </summary>
        [DispId(0)]
        public string Message => _InvalidComObjectException.Message;

        /// <summary>
        /// Data is wrapped on each read, so each call returns a new wrapper over the same
        /// dictionary.
        /// </summary>
        [DispId(1)]
        public IDictionary Data => _InvalidComObjectException.Data.Wrap<IDictionary>();

        [DispId(2)]
        public Exception InnerException => _InvalidComObjectException.InnerException;

        [DispId(3)]
        public MethodBase TargetSite => _InvalidComObjectException.TargetSite;

        [DispId(4)]
        public string StackTrace => _InvalidComObjectException.StackTrace;

        [DispId(5)]
        public string HelpLink { get => _InvalidComObjectException.HelpLink; set => _InvalidComObjectException.HelpLink = value; }

        [DispId(6)]
        public string Source { get => _InvalidComObjectException.Source; set => _InvalidComObjectException.Source = value; }

        [DispId(7)]
        public int HResult => _InvalidComObjectException.HResult;

        #endregion PROPERTIES

        #region METHODS

        [DispId(8)]
        public Exception GetBaseException() => _InvalidComObjectException.GetBaseException();

        [DispId(9)]
        public override string ToString() => _InvalidComObjectException.ToString();

        /// <summary>
        /// Forwards serialization to the wrapped exception, so the data written describes the
        /// framework exception rather than this wrapper.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => _InvalidComObjectException.GetObjectData(info, context);

        /// <summary>
        /// The argument is unwrapped first so that comparing against another wrapper compares the
        /// framework exceptions it holds.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _InvalidComObjectException.Equals(obj.UnwrapObject());

        [DispId(12)]
        public bool Equals(ClrObject obj) => _InvalidComObjectException.Equals(obj.UnwrapObject());

        /// <summary>
        /// The hash comes from the wrapped exception, which keeps it consistent with Equals above.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() => _InvalidComObjectException.GetHashCode();

        [DispId(14)]
        public SystemException AsSystemException() => _InvalidComObjectException.Wrap<SystemException>();

        [DispId(15)]
        public ISerializable AsISerializable() => _InvalidComObjectException.Wrap<ISerializable>();

        [DispId(16)]
        public _Exception AsIException() => _InvalidComObjectException.Wrap<_Exception>();

        #endregion METHODS

        #region IClrObject

        /// <summary>
        /// Hides object.GetType so COM callers see the wrapped framework type; GetWrappedType gives
        /// the wrapper's own type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _InvalidComObjectException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is the wrapper class itself, because the new GetType above hides it.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the same instance the wrapper holds, not a copy.
            return _InvalidComObjectException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _InvalidComObjectException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _InvalidComObjectException.AsClrObject();
        }

        #endregion IClrObject
    }
}
