/*
 * Wraps a System.ArrayTypeMismatchException so it can be handed around as an IClrObject,
 * forwarding every property and method to the single wrapped instance held in a private field.
 * Implicit conversions move between the wrapper, the raw exception and ClrObject, and each turns a
 * null input into null. Each DispId gives a late-bound caller a fixed dispatch number, counted
 * from 0 in declaration order. Changing that order changes the numbers those callers use.
 */
namespace VallaRel
{
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Reflection;
    using System.Runtime.InteropServices;


    // System.ArrayTypeMismatchException
    public class ArrayTypeMismatchException : IClrObject
    {
        /// <summary>
        /// The wrapped exception. It is set only by the constructor and is never replaced, so every
        /// member reads and writes the same exception.
        /// </summary>
        private System.ArrayTypeMismatchException _ArrayTypeMismatchException;
        /// <summary>
        /// The argument is stored as given, with no null check. If it is null, each member that
        /// reads the field throws a NullReferenceException.
        /// </summary>
        public ArrayTypeMismatchException(System.ArrayTypeMismatchException arrayTypeMismatchException)
        {
            _ArrayTypeMismatchException = arrayTypeMismatchException;
        }
		public ArrayTypeMismatchException() : this(new System.ArrayTypeMismatchException()) { }
		public ArrayTypeMismatchException(string message) : this(new System.ArrayTypeMismatchException(message)) { }
		/// <summary>
		/// The inner exception is cast to System.Exception before the real exception is built. This
		/// relies on a conversion from this namespace's Exception type.
		/// </summary>
		public ArrayTypeMismatchException(string message, Exception innerException) : this(new System.ArrayTypeMismatchException(message, (System.Exception)innerException)) { }
		/// <summary>
		/// ClrUtils.UnWrap takes the System.ArrayTypeMismatchException out of the SystemException
		/// wrapper. The new wrapper is built around that exception.
		/// </summary>
		public ArrayTypeMismatchException(SystemException systemexception) : this(ClrUtils.UnWrap<System.ArrayTypeMismatchException>(systemexception)) { }


        public static implicit operator ArrayTypeMismatchException(System.ArrayTypeMismatchException arrayTypeMismatchException)
        {
			if (arrayTypeMismatchException != null)
			{
				return new ArrayTypeMismatchException(arrayTypeMismatchException);
			}
			return null;
        }

        public static implicit operator System.ArrayTypeMismatchException(ArrayTypeMismatchException arrayTypeMismatchException)
        {
			if (arrayTypeMismatchException != null)
			{
				return arrayTypeMismatchException._ArrayTypeMismatchException;
			}
			return null;
        }
		public static implicit operator ArrayTypeMismatchException(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the object that ClrUtils.UnwrapObject
				// returns is not a System.ArrayTypeMismatchException.
				return new ArrayTypeMismatchException((System.ArrayTypeMismatchException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ArrayTypeMismatchException arrayTypeMismatchException)
        {
			if (arrayTypeMismatchException != null)
			{
				return ClrUtils.AsClrObject(arrayTypeMismatchException._ArrayTypeMismatchException);
			}
			return null;
        }
        [DispId(0)]
        public string Message 
        {
            get
            {
                return _ArrayTypeMismatchException.Message;
            } 
        }
        
        [DispId(1)]
        public IDictionary Data 
        {
            get
            {
                return ClrUtils.Wrap<IDictionary>(_ArrayTypeMismatchException.Data);
            } 
        }
        
        [DispId(2)]
        public Exception InnerException 
        {
            get
            {
				// The System.Exception returned here becomes this namespace's Exception through an
				// implicit conversion to the return type.
				return _ArrayTypeMismatchException.InnerException;
            } 
        }
        
        [DispId(3)]
        public MethodBase TargetSite 
        {
            get
            {
				return _ArrayTypeMismatchException.TargetSite;
            } 
        }
        
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _ArrayTypeMismatchException.StackTrace;
            } 
        }
        
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _ArrayTypeMismatchException.HelpLink;
            }
			set
			{
				// Writes straight through to the wrapped exception, so every wrapper around the
				// same instance sees the new value.
				_ArrayTypeMismatchException.HelpLink = value;
			}
		}
        
        [DispId(6)]
        public string Source
        {
            get
            {
                return _ArrayTypeMismatchException.Source;
            }
			set
			{
				_ArrayTypeMismatchException.Source = value;
			}
		}
        
        [DispId(7)]
        public int HResult 
        {
            get
            {
                return _ArrayTypeMismatchException.HResult;
            } 
        }
        
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _ArrayTypeMismatchException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _ArrayTypeMismatchException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _ArrayTypeMismatchException.GetObjectData(info, context);
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so comparing against another
            // wrapper compares the wrapped exceptions rather than the wrapper objects.
            return _ArrayTypeMismatchException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // A ClrObject argument picks this overload over the object one, since it is the more
            // specific match.
            return _ArrayTypeMismatchException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return _ArrayTypeMismatchException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // Returns the same exception under a different wrapper type. Nothing is copied, so
            // changes such as HelpLink show through both wrappers.
            return ClrUtils.Wrap<SystemException>(_ArrayTypeMismatchException);
        }
        [DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_ArrayTypeMismatchException);
        }
        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<Runtime.InteropServices._Exception>(_ArrayTypeMismatchException);
        }
        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped exception's type, not the wrapper's.
            return _ArrayTypeMismatchException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it returns the wrapper class's
            // own type.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _ArrayTypeMismatchException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ArrayTypeMismatchException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ArrayTypeMismatchException);
        }
    }
}
