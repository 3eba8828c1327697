using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Data.Services.Client;

namespace VallaRel.Data.Services.Client
{
    /// <summary>
    /// ClrObject wrapper class for <see cref="System.Data.Services.Client.DataServiceClientException"/>
    /// </summary>
    public class DataServiceClientException : IClrObject
    {
        #region Fields

        /// <summary>
        /// <see cref="System.Data.Services.Client.DataServiceClientException"/>
        /// </summary>
        private System.Data.Services.Client.DataServiceClientException _DataServiceClientException;

        #endregion Fields

        #region Constructors

        /// <overloads>Initializes a new instance of the DataServiceClientException class.</overloads> 
        ///
        /// <summary>Initializes a new instance of the DataServiceClientException class from 
        /// a supplied <see cref="System.Data.Services.Client.DataServiceClientException"/>.</summary> 
        ///
        /// <param name="dataServiceClientException">
        /// A supplied <see cref="System.Data.Services.Client.DataServiceClientException"/>
        /// from which to initialize this DataServiceClientException
        /// </param>
        ///
        public DataServiceClientException(System.Data.Services.Client.DataServiceClientException dataServiceClientException)
        {
            // Store.
            _DataServiceClientException = dataServiceClientException;
        }

        /// <summary>Initializes a new instance of the DataServiceClientException class.</summary>
        ///
        public DataServiceClientException()
        {
             // Create.
            _DataServiceClientException = new System.Data.Services.Client.DataServiceClientException();
        }

        /// <summary>Initializes a new instance of the DataServiceClientException class.</summary>
        ///
        public DataServiceClientException(string message)
        {
             // Create.
            _DataServiceClientException = new System.Data.Services.Client.DataServiceClientException(message);
        }

        /// <summary>Initializes a new instance of the DataServiceClientException class.</summary>
        ///
        public DataServiceClientException(string message, Exception innerException)
        {
             // Create.
            _DataServiceClientException = new System.Data.Services.Client.DataServiceClientException(message, (System.Exception)innerException);
        }

        /// <summary>Initializes a new instance of the DataServiceClientException class.</summary>
        ///
        public DataServiceClientException(string message, int statusCode)
        {
             // Create.
            _DataServiceClientException = new System.Data.Services.Client.DataServiceClientException(message, statusCode);
        }

        /// <summary>Initializes a new instance of the DataServiceClientException class.</summary>
        ///
        public DataServiceClientException(string message, Exception innerException, int statusCode)
        {
             // Create.
            _DataServiceClientException = new System.Data.Services.Client.DataServiceClientException(message, (System.Exception)innerException, statusCode);
        }

        /// <summary>Initializes a new instance of the DataServiceClientException class from 
        /// an unknown type.</summary> 
        ///
        /// <param name="nvalidoperationexception">
        /// An unknown type encapsulated as a .NET <see cref="InvalidOperationException"/> from
        /// which to initialize this DataServiceClientException
        /// </param>
        public DataServiceClientException(InvalidOperationException nvalidoperationexception) : this(VallaRel.Common.ClrUtils.UnWrap<
                System.Data.Services.Client.DataServiceClientException>(nvalidoperationexception))
        {
        }

        #endregion Constructors

        #region Operators

        /// <summary>Implicitly converts a <see cref="System.Data.Services.Client.DataServiceClientException"/>
        /// into a <see cref="DataServiceClientException"/>.</summary>
        ///
        /// <param name="dataServiceClientException">
        /// A supplied <see cref="System.Data.Services.Client.DataServiceClientException"/>
        /// from which to initialize this DataServiceClientException
        /// </param>
        ///
        public static implicit operator DataServiceClientException(
            System.Data.Services.Client.DataServiceClientException dataServiceClientException)
        {
            // (null == dataServiceClientException)?...
            if (null != dataServiceClientException) 
            {
                // Create.
                return new DataServiceClientException(dataServiceClientException);
            }
            // A null native exception yields a null wrapper.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="DataServiceClientException"/> into a 
        /// <see cref="System.Data.Services.Client.DataServiceClientException"/>.</summary>
        ///
        /// <param name="dataServiceClientException">
        /// The supplied <see cref="DataServiceClientException"/> to be converted
        /// </param>
        ///
        public static implicit operator System.Data.Services.Client.DataServiceClientException(
            DataServiceClientException dataServiceClientException)
        { 
            // Return.
            return ((null != dataServiceClientException) ? dataServiceClientException._DataServiceClientException : null);
        }

        /// <summary>Implicitly converts a <see cref="ClrObject"/> into a <see cref="DataServiceClientException"/></summary>
        ///
        /// <param name="rObject">The <see cref="ClrObject"/> to be converted</param>
        ///
        /// <returns>An <see cref="DataServiceClientException"/> equivalent to the converted<see cref="ClrObject"/></returns>
        ///
        public static implicit operator DataServiceClientException(ClrObject rObject)
        {
            // (null == rObject)?...
            if (null != rObject) 
            {
                // Create.
                return new DataServiceClientException((System.Data.Services.Client.DataServiceClientException)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject maps to null; a non-null value of another exception type makes the
            // cast throw InvalidCastException.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="DataServiceClientException"/> into a 
        /// <see cref="ClrObject"/>.</summary>
        ///
        /// <param name="dataServiceClientException">
        /// The supplied <see cref="DataServiceClientException"/> to be converted
        /// </param>
        ///
        public static implicit operator ClrObject(
            DataServiceClientException dataServiceClientException)
        { 
            // Return.
            return ((null != dataServiceClientException) ? VallaRel.Common.ClrUtils.AsClrObject(dataServiceClientException._DataServiceClientException) : null);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// Represents the http status code from the dataservice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int StatusCode
        {
            // The stored exception is dereferenced without a check, so a wrapper around null
            // throws NullReferenceException here and in every member.
            get 
            { 
                // Return.
        	    return _DataServiceClientException.StatusCode; 
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a message that describes the current exception.
        /// </summary>
        ///
        /// <returns>
        /// The error message that explains the reason for the exception, or an empty string("").
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public string Message
        {
            // This is read straight from the native exception each time, not cached.
            get 
            { 
                // Return.
        	    return _DataServiceClientException.Message; 
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="System.Collections.IDictionary"/> interface implementation that provides additional, user-defined information about the exception.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Data
        {
            // Data is wrapped as a live view, so entries added through it land on the native
            // exception.
            get 
            { 
                // Return.
        	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(
                    _DataServiceClientException.Data); 
            }
        }

        /// <summary>
        /// Gets the <see cref="Exception"/> instance that caused the current exception.
        /// </summary>
        ///
        /// <returns>
        /// An instance of <see cref="Exception"/> that describes the error that caused the current exception. The InnerException property returns the same value as was passed into the constructor, or a null reference (Nothing in Visual Basic) if the inner exception value was not supplied to the constructor. This property is read-only.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public Exception InnerException
        {
            // This converts through conversions declared on the wrapper's Exception type; a
            // missing inner exception is passed to that conversion as null.
            get 
            { 
                // Return.
        	    return (Exception)_DataServiceClientException.InnerException; 
            }
        }

        /// <summary>
        /// Gets the <see cref="System.Reflection.MethodBase"/> that threw the current exception.
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="System.Reflection.MethodBase"/> that identifies the method that throws the current exception.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // This converts the reflected method through a cast declared on the MethodBase wrapper
            // type.
            get 
            { 
                // Return.
        	    return (VallaRel.Reflection.MethodBase)_DataServiceClientException.TargetSite; 
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a string representation of the immediate frames on the call stack.
        /// </summary>
        ///
        /// <returns>
        /// A string that describes the immediate frames of the call stack.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace
        {
            // The stack trace is empty or null until the native exception has been thrown.
            get 
            { 
                // Return.
        	    return _DataServiceClientException.StackTrace; 
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets or sets a link to the help file associated with this exception.
        /// </summary>
        ///
        /// <returns>
        /// The Uniform Resource Name (URN) or Uniform Resource Locator (URL) to the help file associated with this exception, or null or an empty string ("") if the help file is not available.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink
        {
            get 
            { 
                // Return.
        	    return _DataServiceClientException.HelpLink; 
            }
            // The setter writes through to the native exception.
            set { _DataServiceClientException.HelpLink = value; }
        }

        /// <summary>
        /// When overridden in a derived class, gets or sets the name of the application or the object that causes the error.
        /// </summary>
        ///
        /// <returns>
        /// The name of the application or the object that causes the error.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public string Source
        {
            get 
            { 
                // Return.
        	    return _DataServiceClientException.Source; 
            }
            // The setter writes through to the native exception.
            set { _DataServiceClientException.Source = value; }
        }

        /// <summary>
        /// Gets or sets HRESULT, a coded numerical value that is assigned to a specific exception.
        /// </summary>
        ///
        /// <returns>
        /// The HRESULT value.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public int HResult
        {
            // This is read-only here, although the native property has a protected setter.
            get { return _DataServiceClientException.HResult; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted to their native types through casts declared on the
            // wrapper types before the native call.
            _DataServiceClientException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// When overridden in a derived class, returns the <see cref="Exception"/> that is the root cause of one or more subsequent exceptions.
        /// </summary>
        ///
        /// <returns>
        /// An instance of <see cref="System.Exception"/> derived class.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Exception GetBaseException()
        {
            // The native result is converted to the wrapper Exception type; with no inner
            // exception it is the native exception itself.
            return (Exception)_DataServiceClientException.GetBaseException();
        }

        /// <summary>
        /// When overridden in a derived class, creates and returns a string representation of the current exception.
        /// </summary>
        ///
        /// <returns>
        /// A string representation of the current exception.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            // Return.
            return _DataServiceClientException.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality follows the native exception.
            return _DataServiceClientException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <overloads>This member overrides Object.Equals(Object).</overloads>
        ///
        /// <summary>This member overrides Object.Equals(Object).</summary>
        ///
        /// <param name="obj">
        /// The <see cref="ClrObject"/> to compare to the current <see cref="DataServiceClientException"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if the specified object is equal to the current <see cref="DataServiceClientException"/>.; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, unwrapped the same way as the object overload.
            return _DataServiceClientException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        ///
        /// <returns>
        /// The exact hash code for this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Return.
            return _DataServiceClientException.GetHashCode();
        }

        /// <summary>Returns the wrapped <see cref="InvalidOperationException"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="InvalidOperationException"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(15)]
        public InvalidOperationException AsInvalidOperationException()
        {
            // This exposes the native exception through its InvalidOperationException base
            // wrapper.
            return VallaRel.Common.ClrUtils.Wrap<InvalidOperationException>(_DataServiceClientException);
        }

        /// <summary>Returns the wrapped <see cref="VallaRel.Runtime.Serialization.ISerializable"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="VallaRel.Runtime.Serialization.ISerializable"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // This exposes the native exception through the serialization interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(
                _DataServiceClientException);
        }

        /// <summary>Returns the wrapped <see cref="VallaRel.Runtime.InteropServices._Exception"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="VallaRel.Runtime.InteropServices._Exception"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // This exposes the native exception through the COM-visible exception interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(
                _DataServiceClientException);
        }

        /// <summary>Gets the <see cref="Type"/> of the current instance.</summary>
        ///
        /// <remarks>Gets the <see cref="Type"/> of the <see cref="System.Data.Services.Client.DataServiceClientException"/>
        /// object, not the current instance itself.</remarks>
        ///
        /// <returns>
        /// The <see cref="Type"/> of the 
        /// <see cref="System.Data.Services.Client.DataServiceClientException"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType()
        {
        	// This hides Object.GetType and reports the native exception type.
        	return (Type)_DataServiceClientException.GetType(); 
        }

        /// <summary>Gets the <see cref="Type"/> of this wrapper.</summary>
        ///
        /// <returns>
        /// The <see cref="Type"/> of this wrapper.
        /// </returns>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType()
        {
        	// base.GetType gives the wrapper's own type.
        	return (Type)base.GetType(); 
        }

        /// <summary>Unwraps the object to its native type, returning null if such unavailable.</summary>
        ///
        /// <returns>The unwrapped object, or null if such unavailable</returns>
        ///
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // This returns the stored reference as is, null included.
            return _DataServiceClientException;
        }

        /// <summary>Returns an <see cref="IntPtr"/> to the intermediary <see cref="DataServiceClientException"/> being
        /// wrapped. For debugging purposes.</summary>
        ///
        /// <returns>
        /// The <see cref="IntPtr"/> of the wrapped <see cref="DataServiceClientException"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native exception.
            return VallaRel.Common.ClrUtils.AsPointer(_DataServiceClientException);
        }

        /// <summary>Returns the wrapped <see cref="System.Data.Services.Client.DataServiceClientException"/> as a 
        /// late-bound <see cref="ClrObject"/> for applications that choose the 
        /// <see cref="ClrObject"/>-based, late-bound coding style.</summary>
        ///
        /// <returns>The wrapped <see cref="System.Data.Services.Client.DataServiceClientException"/> as a 
        /// <see cref="ClrObject"/></returns>
        ///
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            // This does no null check, unlike the ClrObject conversion operator.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceClientException);
        }

        #endregion Methods
    }
}
