using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;

namespace VallaRel.IdentityModel.Services
{
    
    /// <summary>
    /// Exposes a System.IdentityModel.Services.FederatedAuthenticationSessionEndingException to COM
    /// clients by holding one instance and forwarding every member to it. The wrapper keeps no
    /// state of its own, so two wrappers around the same instance see the same message, data and
    /// settings.
    /// </summary>
    public class FederatedAuthenticationSessionEndingException : VallaRel.IClrObject
    {

        /// <summary>
        /// The single wrapped instance that every member reads and writes. None of the members
        /// check it for null, so a wrapper built around null throws NullReferenceException on first
        /// use instead of at construction.
        /// </summary>
        private System.IdentityModel.Services.FederatedAuthenticationSessionEndingException _FederatedAuthenticationSessionEndingException;
        
        /// <summary>
        /// Stores the given reference as it is, without copying and without a null check. Changes
        /// made through this wrapper are visible to any other code holding the same exception.
        /// </summary>
        public FederatedAuthenticationSessionEndingException(System.IdentityModel.Services.FederatedAuthenticationSessionEndingException federatedAuthenticationSessionEndingException)
        {
                _FederatedAuthenticationSessionEndingException = federatedAuthenticationSessionEndingException;
        }
        
        /// <summary>
        /// Creates a new wrapped exception with the default message, for COM clients that cannot
        /// call constructors with arguments.
        /// </summary>
        public FederatedAuthenticationSessionEndingException()
        {
                _FederatedAuthenticationSessionEndingException = new System.IdentityModel.Services.FederatedAuthenticationSessionEndingException();
        }
        
        public FederatedAuthenticationSessionEndingException(string message)
        {
                _FederatedAuthenticationSessionEndingException = new System.IdentityModel.Services.FederatedAuthenticationSessionEndingException(message);
        }
        
        /// <summary>
        /// The inner exception is cast to System.Exception before it is passed on, so the wrapped
        /// exception records it as its cause.
        /// </summary>
        public FederatedAuthenticationSessionEndingException(string message, Exception inner)
        {
                _FederatedAuthenticationSessionEndingException = new System.IdentityModel.Services.FederatedAuthenticationSessionEndingException(message, (System.Exception)inner);
        }
        
        /// <summary>
        /// Recovers the wrapped exception from a general Exception through ClrUtils.UnWrap and then
        /// chains to the wrapping constructor, so no second exception is created.
        /// </summary>
        public FederatedAuthenticationSessionEndingException(Exception exception) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.FederatedAuthenticationSessionEndingException>(exception))
        {
        }
        
        /// <summary>
        /// Null maps to null in both directions, so a missing exception never becomes a wrapper
        /// around null.
        /// </summary>
        public static implicit operator FederatedAuthenticationSessionEndingException(System.IdentityModel.Services.FederatedAuthenticationSessionEndingException federatedAuthenticationSessionEndingException)
        {
            if(federatedAuthenticationSessionEndingException != null)
            {
                return new FederatedAuthenticationSessionEndingException(federatedAuthenticationSessionEndingException);
            }
            return null;
        }
        
        /// <summary>
        /// Hands back the same wrapped instance rather than a copy, so the caller shares state with
        /// this wrapper.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.FederatedAuthenticationSessionEndingException(FederatedAuthenticationSessionEndingException federatedAuthenticationSessionEndingException)
        {
            if(federatedAuthenticationSessionEndingException != null)
            {
                return federatedAuthenticationSessionEndingException._FederatedAuthenticationSessionEndingException;
            }
            return null;
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds anything other
        /// than this exception type. A null ClrObject gives null rather than an error.
        /// </summary>
        public static implicit operator FederatedAuthenticationSessionEndingException(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new FederatedAuthenticationSessionEndingException((System.IdentityModel.Services.FederatedAuthenticationSessionEndingException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Converts the wrapped exception, not the wrapper, so COM code receives the underlying
        /// object.
        /// </summary>
        public static implicit operator ClrObject(FederatedAuthenticationSessionEndingException federatedAuthenticationSessionEndingException)
        {
            if(federatedAuthenticationSessionEndingException != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(federatedAuthenticationSessionEndingException._FederatedAuthenticationSessionEndingException);
            }
            return null;
        }
        
        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        /// <returns>
        /// The error message that explains the reason for the exception, or an empty string("").
        /// </returns>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _FederatedAuthenticationSessionEndingException.Message;
            }
        }
        
        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// </summary>
        /// <returns>
        /// An object that implements the System.Collections.IDictionary interface and contains a collection of user-defined key/value pairs. The default is an empty collection.
        /// </returns>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Wraps the exception's own Data dictionary for COM callers rather than building a
                // separate collection.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FederatedAuthenticationSessionEndingException.Data);
            }
        }
        
        /// <summary>
        /// Gets the System.Exception instance that caused the current exception.
        /// </summary>
        /// <returns>
        /// An instance that describes the error that caused the current exception. The System.Exception.InnerException property returns the same value as was passed into the System.Exception.#ctor(System.String,System.Exception) constructor, or null if the inner exception value was not supplied to the constructor.This property is read-only.
        /// </returns>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                // Returns null when no inner exception was supplied to the constructor.
                return (Exception) _FederatedAuthenticationSessionEndingException.InnerException;
            }
        }
        
        /// <summary>
        /// Gets the method that throws the current exception.
        /// </summary>
        /// <returns>
        /// The System.Reflection.MethodBase that threw the current exception.
        /// </returns>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase) _FederatedAuthenticationSessionEndingException.TargetSite;
            }
        }
        
        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        /// <returns>
        /// A string that describes the immediate frames of the call stack.
        /// </returns>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _FederatedAuthenticationSessionEndingException.StackTrace;
            }
        }
        
        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        /// <returns>
        /// The Uniform Resource Name (URN) or Uniform Resource Locator (URL) to the help file associated with this exception, or null if the help file is unavailable.
        /// </returns>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _FederatedAuthenticationSessionEndingException.HelpLink;
            }
            set
            {
                // Writes straight through to the wrapped exception, so the new link also shows on
                // that instance's HelpLink.
                _FederatedAuthenticationSessionEndingException.HelpLink = value;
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
                return _FederatedAuthenticationSessionEndingException.Source;
            }
            set
            {
                // Also writes through, so Source on the wrapped instance changes as well.
                _FederatedAuthenticationSessionEndingException.Source = value;
            }
        }
        
        /// <summary>
        /// Gets HRESULT, a coded numeric value that is assigned to a specific exception.
        /// </summary>
        /// <returns>
        /// The HRESULT value.
        /// </returns>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _FederatedAuthenticationSessionEndingException.HResult;
            }
        }
        
        /// <summary>
        /// When overridden in a derived class, returns the Exception that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the System.Exception.InnerException property of the current exception is a null reference (Nothing in Visual Basic), this property returns the current exception.
        /// </returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception) _FederatedAuthenticationSessionEndingException.GetBaseException();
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
            return _FederatedAuthenticationSessionEndingException.ToString();
        }
        
        /// <summary>
        /// Ensures that information specific to the derived class is correctly serialized.
        /// </summary>
        /// <param name="info">
        /// The System.Runtime.Serialization.SerializationInfo object to populate with information about the thrown exception.
        /// </param>
        /// <param name="context">
        /// The contextual information about the source or destination.
        /// </param>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are cast to their System.Runtime.Serialization types before the call.
            // Passing wrappers that cannot convert fails at the cast, before any data is written.
            _FederatedAuthenticationSessionEndingException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }
        
        /// <summary>
        /// Returns a value that indicates whether the specified object, which is an Exception, is the same as this instance.
        /// </summary>
        /// <param name="obj">
        /// The Exception to compare with this instance, or null.
        /// </param>
        /// <returns>
        /// true if obj is an Exception and has the same type and value as this instance; otherwise, false.
        /// </returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that comparing two wrappers compares the
            // exceptions they hold, not the wrapper objects.
            return _FederatedAuthenticationSessionEndingException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Returns a value that indicates whether the specified object, which is an Exception, is the same as this instance.
        /// </summary>
        /// <param name="obj">
        /// The Exception to compare with this instance, or null.
        /// </param>
        /// <returns>
        /// true if obj is an Exception and has the same type and value as this instance; otherwise, false.
        /// </returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison for arguments that arrive as a ClrObject from COM.
            return _FederatedAuthenticationSessionEndingException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Returns a unique hash code for the current exception.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped exception, which keeps the hash consistent with the
            // unwrapping Equals above.
            return _FederatedAuthenticationSessionEndingException.GetHashCode();
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as System.Exception.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as System.Exception.
        /// </returns>
        [DispId(14)]
        public Exception AsException()
        {
            // Views the same wrapped exception as its general Exception form, for COM callers that
            // expect the base type.
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_FederatedAuthenticationSessionEndingException);
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as System.Runtime.Serialization.ISerializable.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as System.Runtime.Serialization.ISerializable.
        /// </returns>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FederatedAuthenticationSessionEndingException);
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as System.Runtime.InteropServices._Exception.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as System.Runtime.InteropServices._Exception.
        /// </returns>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FederatedAuthenticationSessionEndingException);
        }
        
        /// <summary>
        /// Gets the runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A System.Type object that represents the exact runtime type of the current instance.
        /// </returns>
        [DispId(17)]
        public Type GetType()
        {
            return (Type) _FederatedAuthenticationSessionEndingException.GetType();
        }
        
        /// <summary>
        /// Gets the runtime type of the wrapped instance.
        /// </summary>
        /// <returns>
        /// A System.Type object that represents the exact runtime type of the wrapped instance.
        /// </returns>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() here returns the type of this wrapper class, while GetType above
            // reports the wrapped exception's type.
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Unwraps this instance and returns the unwrapped value.
        /// </summary>
        /// <returns>
        /// A System.Object instance that represents the unwrapped value.
        /// </returns>
        [DispId(19)]
        public object Unwrap()
        {
            // Returns the live wrapped instance, so changes the caller makes to it affect this
            // wrapper too.
            return _FederatedAuthenticationSessionEndingException;
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as an System.IntPtr.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as an System.IntPtr.
        /// </returns>
        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FederatedAuthenticationSessionEndingException);
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as a VallaRel.Common.ClrObject.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as a VallaRel.Common.ClrObject.
        /// </returns>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FederatedAuthenticationSessionEndingException);
        }
    }
}
