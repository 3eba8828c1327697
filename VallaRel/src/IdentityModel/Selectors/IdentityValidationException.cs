using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// COM-visible wrapper for IdentityValidationException. It holds the exception rather than
    /// deriving from Exception, so it cannot itself be thrown; use Unwrap to get a throwable
    /// object.
    /// </summary>
    public class IdentityValidationException: IClrObject
    {
        /// <summary>
        /// Null only when the wrapping constructor received null; every member dereferences it.
        /// </summary>
        private System.IdentityModel.Selectors.IdentityValidationException _IdentityValidationException;

		/// <summary>
		/// Used by internal object wrapping extensions
		/// </summary>
		public IdentityValidationException(System.IdentityModel.Selectors.IdentityValidationException identityValidationException)
        {
            _IdentityValidationException = identityValidationException;
        }

        /// <summary>
        /// These constructors create a new native exception that this wrapper owns.
        /// </summary>
        public IdentityValidationException()
        {
			_IdentityValidationException = new System.IdentityModel.Selectors.IdentityValidationException();
        }

		public IdentityValidationException(string message)
		{
			_IdentityValidationException = new System.IdentityModel.Selectors.IdentityValidationException(message);
		}

		public IdentityValidationException(string message, Exception innerException)
		{
			_IdentityValidationException = new System.IdentityModel.Selectors.IdentityValidationException(message, innerException);
		}

        /// <summary>
        /// Reinterprets an Exception wrapper; UnWrap must yield an IdentityValidationException or
        /// the object is unusable.
        /// </summary>
        public IdentityValidationException(Exception exception):
            this(ClrUtils.UnWrap<System.IdentityModel.Selectors.IdentityValidationException>(exception))
        {
        }


        public static implicit operator IdentityValidationException(System.IdentityModel.Selectors.IdentityValidationException identityValidationException)
        {
            // Null maps to null so an absent exception converts without throwing.
            return identityValidationException == null ?
                (IdentityValidationException)null : new IdentityValidationException(identityValidationException);
        }

        public static implicit operator System.IdentityModel.Selectors.IdentityValidationException(IdentityValidationException identityValidationException)
        {
            return identityValidationException == null ? null :
                identityValidationException._IdentityValidationException;
        }

		public static implicit operator IdentityValidationException(ClrObject rObject)
		{
			// The cast fails with InvalidCastException if the ClrObject holds a different
			// exception type.
			return rObject == null ? (IdentityValidationException)null : new IdentityValidationException((System.IdentityModel.Selectors.IdentityValidationException)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(IdentityValidationException identityValidationException)
		{
			// Returns the native exception's ClrObject, not one for this wrapper.
			return identityValidationException == null ? null : identityValidationException._IdentityValidationException.AsClrObject();
		}

        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        /// <returns>
        /// The error message that explains the reason for the exception, or an empty string("").
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _IdentityValidationException.Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // Wrapped for COM; the wrapper and the native exception share one dictionary, so
                // entries added through either are visible in both.
                return _IdentityValidationException.Data.Wrap<IDictionary>();
            }
        }

        /// <summary>
        /// Gets the Exception instance that caused the current exception.
        /// </summary>
        /// <returns>
        /// An instance of Exception that describes the error that caused the current exception. The InnerException property returns the same value as was passed into the constructor, or null if the inner exception value was not supplied to the constructor. This property is read-only.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _IdentityValidationException.InnerException;
            }
        }

        /// <summary>
        /// Null until the native exception has been thrown.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return _IdentityValidationException.TargetSite;
            }
        }

        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        /// <returns>
        /// A string that describes the immediate frames of the call stack.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // Null for an exception built here that has never been thrown.
                return _IdentityValidationException.StackTrace;
            }
        }

        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        /// <returns>
        /// The Uniform Resource Name (URN) or Uniform Resource Locator (URL).
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _IdentityValidationException.HelpLink;
            }
			// Writes through to the native exception, so the change is visible to every holder of
			// it.
			set
			{
				_IdentityValidationException.HelpLink = value;
			}
        }

        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        /// <returns>
        /// The name of the application or the object that causes the error.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(6)]
        public string Source
        {
            get
            {
                return _IdentityValidationException.Source;
            }
			set
			{
				_IdentityValidationException.Source = value;
			}
        }

        /// <summary>
        /// Gets or sets HRESULT, a coded numerical value that is assigned to a specific exception.
        /// </summary>
        /// <returns>
        /// The HRESULT value.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [DispId(7)]
        public int HResult
        {
            // Read-only here; the native HResult setter is not exposed.
            get
            {
                return _IdentityValidationException.HResult;
            }
        }

        /// <summary>
        /// When overridden in a derived class, returns the Exception that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the InnerException property of the current exception is a null reference (Nothing in Visual Basic), this property returns the current exception.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // With no inner exception this returns the native exception itself, not this wrapper.
            return _IdentityValidationException.GetBaseException();
        }

        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>
        /// A string representation of the current exception.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(9)]
        public override string ToString()
        {
            return _IdentityValidationException.ToString();
        }

        /// <summary>
        /// When overridden in a derived class, sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">
        /// The SerializationInfo that holds the serialized object data about the exception being thrown.
        /// </param><param name="context">
        /// The StreamingContext that contains contextual information about the source or destination.
        /// </param><exception cref="T:System.ArgumentNullException">
        /// The <paramref name="info"/> parameter is a null reference (Nothing in Visual Basic).
        /// </exception><filterpriority>1</filterpriority>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            _IdentityValidationException.GetObjectData(info,context);
		}

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper equals its native exception under reference
            // equality.
            return _IdentityValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
		public bool Equals(ClrObject obj)
        {
			return _IdentityValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Comes from the native exception to agree with Equals.
            return _IdentityValidationException.GetHashCode();
        }

        /// <summary>
        /// Views the same native exception under base-type wrappers; no copy is taken.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return _IdentityValidationException.Wrap<Exception>();
        }


        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _IdentityValidationException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _IdentityValidationException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Shows the native type to COM callers in place of object.GetType.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _IdentityValidationException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, despite the method name.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _IdentityValidationException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _IdentityValidationException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _IdentityValidationException.AsClrObject();
        }
    }
}
