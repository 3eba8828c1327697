using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Net.NetworkInformation
{
    /// <summary>
    /// Defines the exceptions thrown when an error occurs while using a <see cref="T:VallaRel.Net.NetworkInformation.Ping"></see> instance.
    /// </summary>
    public class PingException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this framework exception, so a wrapper built with a null
        /// reference fails on the first member call rather than at construction.
        /// </summary>
        private System.Net.NetworkInformation.PingException _PingException;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see> class that wraps the given exception.
        /// </summary>
        /// <param name="pingException">The exception to wrap.</param>
        public PingException(System.Net.NetworkInformation.PingException pingException)
        {
            // No null check is made here; the implicit conversions are the only paths that turn a
            // null into a null wrapper instead of a wrapper around null.
            _PingException = pingException;
        }

        /// <summary>
        /// Initializes an instance of the <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see> class. This is the default exception constructor.
        /// </summary>
        /// <param name="message">A <see cref="T:String"></see> containing the message to be associated with this <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see> instance.</param>
        public PingException(string message)
        {
            // The framework exception is created here, so this wrapper is its only holder until it
            // is unwrapped or converted back.
            _PingException = new System.Net.NetworkInformation.PingException(message);
        }

        /// <summary>
        /// Initializes an instance of the <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see> class using the specified exception.
        /// </summary>
        /// <param name="message">A <see cref="T:String"></see> that contains the message to be associated with this <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see>.</param>
        /// <param name="innerException">An <see cref="T:Exception"></see> indicating the cause of the <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see>.</param>
        public PingException(string message, Exception innerException)
        {
            // The inner exception is passed through unchanged, so InnerException later returns
            // this same object.
            _PingException = new System.Net.NetworkInformation.PingException(message, innerException);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:VallaRel.Net.NetworkInformation.PingException"></see> class from the given invalidoperationexception
        /// </summary>
        /// <param name="nvalidoperationexception">The invalidoperationexception.</param>
        public PingException(InvalidOperationException nvalidoperationexception) : this(ClrUtils.UnWrap<System.Net.NetworkInformation.PingException>(nvalidoperationexception)) {} 

        /// <summary>
        /// Implicit cast that converts the given pingException to a PingException
        /// </summary>
        /// <param name="pingException">The pingException.</param>
        public static implicit operator PingException(System.Net.NetworkInformation.PingException pingException)
        {
            // A null framework exception converts to a null wrapper, never to a wrapper around
            // null, so null checks keep working on both sides of the cast.
            if (pingException != null)
            {
                // Each conversion allocates a new wrapper, so two conversions of one exception
                // give distinct wrappers that still compare equal through Equals.
                return new PingException(pingException);
            }

            // Returning null here keeps the conversion symmetric with the reverse cast, which also
            // maps null to null.
            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given pingException to a PingException
        /// </summary>
        /// <param name="pingException">The pingException.</param>
        public static implicit operator System.Net.NetworkInformation.PingException(PingException pingException)
        {
            if (pingException != null)
            {
                // The stored instance itself is handed back, so callers that change HelpLink or
                // Source on it see the change through this wrapper too.
                return pingException._PingException;
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given obj to a PingException
        /// </summary>
        /// <param name="rObject">The object.</param>
        public static implicit operator PingException(ClrObject rObject)
        {
            // Only a null handle is screened; a handle holding some other type fails in the cast
            // below with an invalid cast exception.
            if (rObject != null)
            {
                // The direct cast means the handle must hold a framework PingException or a
                // subclass of it.
                return new PingException((System.Net.NetworkInformation.PingException)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given pingException to a ClrObject
        /// </summary>
        /// <param name="pingException">The pingException.</param>
        public static implicit operator ClrObject(PingException pingException)
        {
            if (pingException != null)
            {
                // The handle is built from the wrapped framework exception, not from this wrapper,
                // so unwrapping it yields the framework object.
                return ClrUtils.AsClrObject(pingException._PingException);
            }

            return null;
        }

        /// <summary>
        /// Gets the message that describes the current exception.
        /// </summary>
        /// <returns>
        /// The error message that describes the current exception.
        /// </returns>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _PingException.Message;
            }
        }

        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// </summary>
        /// <returns>
        /// An object that implements the <see cref="T:VallaRel.Collections.IDictionary"></see> interface and contains a collection of user-defined key/value pairs.
        ///   The default is an empty collection.
        /// </returns>
        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // The dictionary is wrapped on every read, so entries added through the result
                // land in the exception's own Data collection.
                return ClrUtils.Wrap<IDictionary>(_PingException.Data);
            }
        }

        /// <summary>
        /// Gets the Exception instance that caused the current exception.
        /// </summary>
        /// <returns>
        /// An instance of Exception that describes the error that caused the current exception. The InnerException property returns the same value as was passed into the constructor, or null if the inner exception value was not supplied to the constructor. This property is read-only.
        /// </returns>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _PingException.InnerException;
            }
        }

        /// <summary>
        /// Gets the method that throws the current exception.
        /// </summary>
        /// <returns>
        /// A <see cref="VallaRel.Reflection.MethodBase"></see> that threw the current exception.
        /// </returns>
        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return _PingException.TargetSite;
            }
        }

        /// <summary>
        /// Represents frames of the call stack.
        /// </summary>
        /// <returns>
        /// A string that describes the contents of the call stack, with the most recent method call appearing first.
        /// </returns>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _PingException.StackTrace;
            }
        }

        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        /// <returns>
        /// The help link for this exception.
        /// </returns>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _PingException.HelpLink;
            }
            set
            {
                // Setting this writes through to the wrapped exception, so it shows in its
                // ToString output as well.
                _PingException.HelpLink = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        /// <returns>
        /// The name of the application or the object that causes the error.
        /// </returns>
        [DispId(6)]
        public string Source
        {
            get
            {
                return _PingException.Source;
            }
            set
            {
                _PingException.Source = value;
            }
        }

        /// <summary>
        /// Gets HRESULT, a coded numerical value that is assigned to a specific exception.
        /// </summary>
        /// <returns>
        /// The HRESULT value.
        /// </returns>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _PingException.HResult;
            }
        }

        /// <summary>
        /// Returns the <see cref="T:VallaRel.Exception"></see> that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the InnerException property of the current exception is a null reference , this property returns the current exception.
        /// </returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // The returned exception is the framework object, not a wrapper, and is this wrapped
            // exception itself when no inner exception is set.
            return _PingException.GetBaseException();
        }

        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>
        /// A string representation of the current exception.
        /// </returns>
        [DispId(9)]
        public override string ToString()
        {
            return _PingException.ToString();
        }

        /// <summary>
        /// Sets the <see cref="T:VallaRel.Runtime.Serialization.SerializationInfo"></see> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:VallaRel.Runtime.Serialization.SerializationInfo"></see> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:VallaRel.Runtime.Serialization.StreamingContext"></see> that contains contextual information about the source or destination.</param>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _PingException.GetObjectData(info, context);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>
        /// true if the specified Object is equal to the current Object; otherwise, false.
        /// </returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so passing either a wrapper or the bare framework
            // exception compares against the same wrapped instance.
            return _PingException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified <see cref="ClrObject"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified Object is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _PingException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            // Hashing the wrapped exception keeps this consistent with Equals, which also compares
            // the wrapped instances.
            return _PingException.GetHashCode();
        }

        /// <summary>
        /// Gets an invalidoperationexception representation of the PingException
        /// </summary>
        [DispId(14)]
        public InvalidOperationException AsInvalidOperationException()
        {
            // This is a view of the same exception under its base type, so no copy of its state is
            // made.
            return ClrUtils.Wrap<InvalidOperationException>(_PingException);
        }

        /// <summary>
        /// Gets an iserializable representation of the PingException
        /// </summary>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PingException);
        }

        /// <summary>
        /// Gets an IException representation of the PingException
        /// </summary>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_PingException);
        }

        /// <summary>
        /// Gets the exact runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A VallaRel.Type object representing the exact runtime type of the current instance.
        /// </returns>
        [DispId(17)]
        public new Type GetType()
        {
            // This hides object.GetType, so callers see the framework exception type rather than
            // the wrapper type.
            return _PingException.GetType();
        }

        /// <summary>
        /// Gets the wrapped type of the given Exception
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // The base call is what yields the wrapper's own type, since the hiding GetType above
            // reports the wrapped one.
            return base.GetType();
        }

        /// <summary>
        /// Gets the unwrapped object
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _PingException;
        }

        /// <summary>
        /// Gets a pointer representation of the PingException
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework exception, not to this wrapper.
            return ClrUtils.AsPointer(_PingException);
        }

        /// <summary>
        /// Gets a ClrObject representation of the PingException
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PingException);
        }
    }
}
