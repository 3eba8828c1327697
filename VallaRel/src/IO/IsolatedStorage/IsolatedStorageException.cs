using System;

namespace VallaRel.IO.IsolatedStorage
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Reflection;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Serialization;
    
    /// <summary>
    /// Represents an 'IIsolatedStorageException' comobject.
    /// </summary>
    public class IsolatedStorageException : IClrObject
    {
        /// <summary>
        /// Holds the wrapped exception. Every member forwards to it without a null check.
        /// </summary>
        private System.IO.IsolatedStorage.IsolatedStorageException _IsolatedStorageException = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> class.
        /// </summary>
        /// <param name="isolatedStorageException">The <see cref="System.IO.IsolatedStorage.IsolatedStorageException" />.</param>
        public IsolatedStorageException(System.IO.IsolatedStorage.IsolatedStorageException isolatedStorageException)
        {
            // Wraps an existing exception as given; properties set through this wrapper, such as
            // HelpLink, change that same exception.
            this._IsolatedStorageException = isolatedStorageException;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> class.
        /// </summary>
        public IsolatedStorageException()
        {
            // Creates a fresh framework exception, so a COM client can build one without having a
            // framework object at hand.
            this._IsolatedStorageException = new System.IO.IsolatedStorage.IsolatedStorageException();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public IsolatedStorageException(string message)
        {
            // The message is passed to the framework constructor unchanged.
            this._IsolatedStorageException = new System.IO.IsolatedStorage.IsolatedStorageException(message);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The <see cref="Exception" />.</param>
        public IsolatedStorageException(string message, Exception inner)
        {
            // The cast turns the wrapper Exception type into the framework exception that the
            // framework constructor needs as the inner one.
            this._IsolatedStorageException = new System.IO.IsolatedStorage.IsolatedStorageException(message, (System.Exception) inner);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> class.
        /// </summary>
        /// <param name="exception">The <see cref="Exception" />.</param>
        public IsolatedStorageException(Exception exception) : this(ClrUtils.UnWrap<System.IO.IsolatedStorage.IsolatedStorageException>(exception))
        {
        }
        
        /// <summary>
        /// Performs an implicit conversion from <see cref="System.IO.IsolatedStorage.IsolatedStorageException" /> to <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" />.
        /// </summary>
        /// <param name="isolatedStorageException">The <see cref="System.IO.IsolatedStorage.IsolatedStorageException" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator IsolatedStorageException(System.IO.IsolatedStorage.IsolatedStorageException isolatedStorageException)
        {
            // A null exception maps to a null wrapper rather than one that would throw on access.
            if(isolatedStorageException != null)
            {
                // A new wrapper is made on every conversion; compare wrappers with Equals, not by
                // reference.
                return new IsolatedStorageException(isolatedStorageException);
            }

            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> to <see cref="System.IO.IsolatedStorage.IsolatedStorageException" />.
        /// </summary>
        /// <param name="isolatedStorageException">The <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.IO.IsolatedStorage.IsolatedStorageException(IsolatedStorageException isolatedStorageException)
        {
            if(isolatedStorageException != null)
            {
                // Returns the held exception itself, so a round trip keeps its identity.
                return isolatedStorageException._IsolatedStorageException;
            }

            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Common.ClrObject" /> to <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" />.
        /// </summary>
        /// <param name="rObject">The <see cref="VallaRel.Common.ClrObject" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator IsolatedStorageException(ClrObject rObject)
        {
            if(rObject != null)
            {
                // A handle that does not unwrap to an isolated storage exception fails at this
                // cast with an InvalidCastException.
                return new IsolatedStorageException((System.IO.IsolatedStorage.IsolatedStorageException)ClrUtils.UnwrapObject(rObject));
            }

            // A null handle yields a null wrapper, the same as the other conversions.
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> to <see cref="VallaRel.Common.ClrObject" />.
        /// </summary>
        /// <param name="isolatedStorageException">The <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(IsolatedStorageException isolatedStorageException)
        {
            if(isolatedStorageException != null)
            {
                // The handle is built around the framework exception, not this wrapper.
                return ClrUtils.AsClrObject(isolatedStorageException._IsolatedStorageException);
            }

            return null;
        }
        
        /// <summary>
        /// Gets [get: 'Gets the message that describes the current exception.'].
        /// </summary>
        /// <returns>[get: 'The error message that explains the reason for the exception, or an empty string ("").'].</returns>
        [DispId(0)]
        public string Message
        {
            get
            {
                // Forwarded on each read; the text is not stored in the wrapper.
                return this._IsolatedStorageException.Message;
            }
        }
        
        /// <summary>
        /// Gets [get: 'Gets a collection of key/value pairs that provide additional user-defined information about the exception.'].
        /// </summary>
        /// <returns>[get: 'An <see cref="System.Collections.IDictionary" /> object that contains the user-supplied information in the form of key/value pairs, or an empty dictionary object (one for which the System.Collections.IDictionary.Count property returns 0) if no user-supplied information is available.'].</returns>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The dictionary is wrapped, not copied, so entries added through it appear in the
                // exception's own Data.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._IsolatedStorageException.Data);
            }
        }
        
        /// <summary>
        /// Gets [get: 'When overridden in a derived class, gets the <see cref="System.Exception" /> instance that caused the current exception.'].
        /// </summary>
        /// <returns>[get: 'An instance of <see cref="System.Exception" /> that describes the error that caused the current exception.'].</returns>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                // Relies on a conversion declared on the wrapper Exception type; a missing inner
                // exception goes through that conversion unchanged.
                return (Exception) this._IsolatedStorageException.InnerException;
            }
        }
        
        /// <summary>
        /// Gets [get: 'Gets the method that throws the current exception.'].
        /// </summary>
        /// <returns>[get: 'A <see cref="System.Reflection.MethodBase" /> that gets the method that throws the current exception.'].</returns>
        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                // The framework MethodBase is converted to the wrapper type by cast.
                return (MethodBase) this._IsolatedStorageException.TargetSite;
            }
        }
        
        /// <summary>
        /// Gets [get: 'A string representation of the immediate frames on the call stack.'].
        /// </summary>
        /// <returns>[get: 'A string that describes the immediate frames of the call stack.'].</returns>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // Null until the exception has been thrown, as the framework leaves it; nothing
                // here fills it in.
                return this._IsolatedStorageException.StackTrace;
            }
        }

        /// <summary>
        /// Gets or sets [get: 'Gets or sets a link to the help file associated with this exception.']/[set: 'Sets a link to the help file associated with this exception.'].
        /// </summary>
        /// <returns>[get: 'The Uniform Resource Name (URN) or Uniform Resource Locator (URL).'].</returns>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._IsolatedStorageException.HelpLink;
            }
            set
            {
                // Writes straight to the wrapped exception, so the change shows wherever that
                // exception is seen.
                this._IsolatedStorageException.HelpLink = value;
            }
        }
        
        /// <summary>
        /// Gets or sets [get: 'Gets or sets the name of the application or the object that causes the error.']/[set: 'Sets the name of the application or the object that causes the error.'].
        /// </summary>
        /// <returns>[get: 'The name of the application or the object that causes the error.'].</returns>
        [DispId(6)]
        public string Source
        {
            get
            {
                return this._IsolatedStorageException.Source;
            }
            set
            {
                // Writes straight to the wrapped exception.
                this._IsolatedStorageException.Source = value;
            }
        }
        
        /// <summary>
        /// Gets [get: 'A coded numeric value that is assigned to a specific exception.'].
        /// </summary>
        /// <returns>[get: 'The HRESULT of the error.'].</returns>
        [DispId(7)]
        public int HResult
        {
            get
            {
                // The HRESULT is forwarded from the wrapped exception as is.
                return this._IsolatedStorageException.HResult;
            }
        }
        
        /// <summary>
        /// When overridden in a derived class, returns the <see cref="System.Exception" /> that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>A <see cref="System.Exception" /> that represents the first exception that was thrown in a chain of exceptions. If the inner exception of the current exception is null, the current exception is returned.</returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // Walks the chain of inner exceptions of the wrapped exception, then converts the
            // result to the wrapper type.
            return (Exception) this._IsolatedStorageException.GetBaseException();
        }
        
        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>A string representation of the current exception.</returns>
        [DispId(9)]
        public override string ToString()
        {
            // Text comes from the wrapped exception.
            return this._IsolatedStorageException.ToString();
        }
        
        /// <summary>
        /// When overridden in a derived class, sets the <see cref="VallaRel.Runtime.Serialization.SerializationInfo" /> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="VallaRel.Runtime.Serialization.SerializationInfo" />.</param>
        /// <param name="context">The <see cref="VallaRel.Runtime.Serialization.StreamingContext" />.</param>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are cast to the framework types, so the wrapper SerializationInfo and
            // StreamingContext must provide those conversions.
            this._IsolatedStorageException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper or a handle around the same exception
            // compares equal.
            return this._IsolatedStorageException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="ClrObject" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // Handle overload: it unwraps in the same way.
            return this._IsolatedStorageException.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped exception so the hash agrees with Equals.
            return this._IsolatedStorageException.GetHashCode();
        }

        /// <summary>
        /// AsException.
        /// </summary>
        /// <returns>The <see cref="Exception" />.</returns>
        [DispId(14)]
        public Exception AsException()
        {
            // Exposes the same exception through the base Exception wrapper.
            return ClrUtils.Wrap<Exception>(this._IsolatedStorageException);
        }
        
        /// <summary>
        /// AsISerializable.
        /// </summary>
        /// <returns>The <see cref="ISerializable" />.</returns>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Exposes the same exception as its serializable interface.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._IsolatedStorageException);
        }
        
        /// <summary>
        /// AsIException.
        /// </summary>
        /// <returns>The <see cref="IException" />.</returns>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Exposes the same exception through the COM exception interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._IsolatedStorageException);
        }
        
        /// <summary>
        /// Gets the <see cref="System.Type" /> of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(17)]
        public new Type GetType()
        {
            // Reports the wrapped exception's runtime type.
            return (Type) this._IsolatedStorageException.GetType();
        }
        
        /// <summary>
        /// Gets the wrapper <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageException" /> type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class itself, because base.GetType resolves to object.GetType.
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Returns the underlying <see cref="object" />.
        /// </summary>
        /// <returns>The underlying <see cref="object" />.</returns>
        [DispId(19)]
        public new object Unwrap()
        {
            // Hands out the live exception.
            return this._IsolatedStorageException;
        }
        
        /// <summary>
        /// Returns the pointer for this instance.
        /// </summary>
        /// <returns>A  <see cref="IntPtr" />.</returns>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped exception.
            return ClrUtils.AsPointer(this._IsolatedStorageException);
        }

        /// <summary>
        /// Returns a <see cref="ClrObject" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="ClrObject" /> that represents this instance.</returns>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Handle form of the wrapped exception; unlike the conversion, it cannot take a null
            // wrapper.
            return ClrUtils.AsClrObject(this._IsolatedStorageException);
        }
    }
}
