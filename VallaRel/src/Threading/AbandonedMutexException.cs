using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;

namespace VallaRel.Threading {
	/// <summary>
	/// The exception that is thrown when a thread exits without releasing a mutex.
	/// </summary>
	public class AbandonedMutexException : IClrObject {

			#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="AbandonedMutexException"/>
		/// </summary>
		/// <param name="abandonedMutexException">Instance of <see cref="AbandonedMutexException" />, containing information about rAbandonedMutexExceptionInstance</param>
		public AbandonedMutexException(System.Threading.AbandonedMutexException abandonedMutexException) {
			// Stores the exception given by the caller without checking it. The wrapper itself is
			// not an Exception, so it cannot be thrown or caught as one.
			_AbandonedMutexException = abandonedMutexException;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbandonedMutexException"/> class.
		/// </summary>
		public AbandonedMutexException() {
			
			_AbandonedMutexException = new System.Threading.AbandonedMutexException();

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbandonedMutexException"/> class with a specified error message.
		/// </summary>
		/// <param name="message">The error message.</param>
		public AbandonedMutexException(string message) {
			
			_AbandonedMutexException = new System.Threading.AbandonedMutexException(message);

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbandonedMutexException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="inner">The <see cref="Exception"/> that is the cause of the current <see cref="Exception"/>, or a null reference (<c>Nothing</c> in Visual Basic) if no inner exception is specified.</param>
		public AbandonedMutexException(string message, Exception inner) {
			
			_AbandonedMutexException = new System.Threading.AbandonedMutexException(message, (System.Exception)inner);

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbandonedMutexException"/> class with information about the abandoned mutex.
		/// </summary>
		/// <param name="location">The index of the abandoned mutex.</param>
		/// <param name="handle">The abandoned mutex.</param>
		public AbandonedMutexException(int location, WaitHandle handle) {
			
			// The casts on the arguments go through the conversion operators of the wrapper types.
			// MutexIndex is taken from location.
			_AbandonedMutexException = new System.Threading.AbandonedMutexException(location, (System.Threading.WaitHandle)handle);

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbandonedMutexException"/> class with information about the abandoned mutex.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="location">The index of the abandoned mutex.</param>
		/// <param name="handle">The abandoned mutex.</param>
		public AbandonedMutexException(string message, int location, WaitHandle handle) {
			
			_AbandonedMutexException = new System.Threading.AbandonedMutexException(message, location, (System.Threading.WaitHandle)handle);

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbandonedMutexException"/> class with information about the abandoned mutex.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="inner">The <see cref="Exception"/> that is the cause of the current <see cref="Exception"/>, or a null reference (<c>Nothing</c> in Visual Basic) if no inner exception is specified.</param>
		/// <param name="location">The index of the abandoned mutex.</param>
		/// <param name="handle">The abandoned mutex.</param>
		public AbandonedMutexException(string message, Exception inner, int location, WaitHandle handle) {
			
			_AbandonedMutexException = new System.Threading.AbandonedMutexException(message, (System.Exception)inner, location, (System.Threading.WaitHandle)handle);

		}


		/// <summary>
		/// Initializes a new instance of <see cref="AbandonedMutexException"/> from a <see cref="SystemException">SystemException</see> instance.
		/// </summary>
		/// <param name="systemexception">An instance of <see cref="SystemException"/>, containing information about rSystemExceptionInstance.</param>
		public AbandonedMutexException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Threading.AbandonedMutexException>(systemexception)) {
		}
		#endregion Constructors

        /// <summary>
        /// Gets the <see cref="AbandonedMutexException"/> as a <see cref="SystemException"/>.
        /// </summary>
        /// <returns>The <see cref="AbandonedMutexException Class"/> as a <see cref="SystemException Class"/>.</returns> 
        [System.Runtime.InteropServices.DispId(16)]
        public SystemException AsSystemException()
        {
            return ClrUtils.Wrap<SystemException>(_AbandonedMutexException);
        }

		/// <summary>
		/// Gets the <see cref="AbandonedMutexException"/> as a <see cref="ISerializable"/>.
		/// </summary>
		/// <returns>The <see cref="AbandonedMutexException Class"/> as a <see cref="VallaRel.Runtime.Serialization.ISerializable Interface"/>.</returns> 
        [System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AbandonedMutexException);
		}

		/// <summary>
		/// Gets the <see cref="AbandonedMutexException"/> as a <see cref="_Exception"/>.
		/// </summary>
		/// <returns>The <see cref="AbandonedMutexException Class"/> as a <see cref="_Exception Interface"/>.</returns> 
        [System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_AbandonedMutexException);
		}

				#region EqualsMethods

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">Gets an object with which to compare to this instance.</param>
		/// <returns>True, if this instance is equal to the specified object.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(Object obj) {
			// Unwraps the argument first. Exceptions use reference equality, so this is true only
			// for the same exception instance.
			return this._AbandonedMutexException.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">Gets an object with which to compare to this instance.</param>
		/// <returns>True, if this instance is equal to the specified object.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj) {
			return _AbandonedMutexException.Equals(ClrUtils.UnwrapObject(obj));
		}
					#endregion EqualsMethods

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode() {
			return _AbandonedMutexException.GetHashCode();
		}


			#region Interface methods

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(19)]
		public Type GetType() {
            // Hides object.GetType and reports the type of the wrapped exception. GetWrappedType
            // reports the type of this wrapper.
            return (Type)_AbandonedMutexException.GetType();
		}

		/// <summary>
		/// Gets the <see cref="Type" /> of this wrapper instance.
		/// </summary>
		/// <returns>The Type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType() {
            return (Type)base.GetType();
		}

		/// <summary>
		/// Unwraps any <see cref="AbandonedMutexException"/> object to its underlying object.
		/// </summary>
		/// <returns>The <see cref="AbandonedMutexException"/> as its underlying object.</returns>
        [System.Runtime.InteropServices.DispId(21)]
		public object Unwrap() {
			return _AbandonedMutexException;
		}

		/// <summary>
		/// Retrieves the address of an object identified as a Delphi "XXPointer".
		/// </summary>
		/// <returns>The "pointer" of the Delphi object, or the address of the <see cref="AbandonedMutexException"/>.</returns>
        [System.Runtime.InteropServices.DispId(22)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_AbandonedMutexException);
		}


		/// <summary>
		/// Returns the <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>
		/// </summary>
		/// <returns>The <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AbandonedMutexException);
        }

		#endregion Interface methods


			#region Special fields and properties
			private System.Threading.AbandonedMutexException _AbandonedMutexException;

		/// <summary>
		/// Implicitly converts a <see cref="System.Threading.AbandonedMutexException"/> to an instance of <see cref="AbandonedMutexException"/>.
		/// </summary>
		/// <param name="abandonedMutexException">The <see cref="System.Threading.AbandonedMutexException"/> to convert to <see cref="AbandonedMutexException"/>.</param>
		/// <returns>The <see cref="AbandonedMutexException"/> representation of the abandonedMutexException.</returns>
		public static implicit operator AbandonedMutexException(System.Threading.AbandonedMutexException abandonedMutexException) {

			if (abandonedMutexException != null)
				return new AbandonedMutexException(abandonedMutexException);

			return null;

		}

		/// <summary>
		/// Implicitly converts the specified <see cref="AbandonedMutexException"/> value to <see cref="System.Threading.AbandonedMutexException"/>.
		/// </summary>
		/// <param name="abandonedMutexException">The <see cref="AbandonedMutexException"/> value to conver to <see cref="System.Threading.AbandonedMutexException"/>.</param>
		/// <returns>The <see cref="System.Threading.AbandonedMutexException"/> equivalent of the abandonedMutexException.</returns>
		public static implicit operator System.Threading.AbandonedMutexException(AbandonedMutexException abandonedMutexException) {

			if (abandonedMutexException != null)
				return abandonedMutexException._AbandonedMutexException;

			return null;

		}

		/// <summary>
		/// The cast throws InvalidCastException if the handle does not hold an
		/// AbandonedMutexException.
		/// </summary>
		public static implicit operator AbandonedMutexException(VallaRel.ClrObject rObject) {

			if (rObject != null)
				return new AbandonedMutexException((System.Threading.AbandonedMutexException)ClrUtils.UnwrapObject(rObject));

			return null;

		}

		public static implicit operator VallaRel.ClrObject(AbandonedMutexException abandonedMutexException) {

			if (abandonedMutexException != null)
				return ClrUtils.AsClrObject(abandonedMutexException._AbandonedMutexException);

			return null;

		}

        #region Properties
        /// <summary>
        /// Gets the mutex that was abandoned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Mutex Mutex
        {

            get
            {
                // The Mutex cast goes through the conversion operator of the wrapper type. The
                // value is null when the exception was built without a handle.
                return (Mutex)_AbandonedMutexException.Mutex;
            }

        }



        /// <summary>
        /// Gets the index of the abandoned mutex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int MutexIndex
        {

            get
            {
                // MutexIndex is -1 when no location was given.
                return _AbandonedMutexException.MutexIndex;
            }

        }



		/// <summary>
		/// Gets a message that explains the current exception.
		/// </summary>
		/// <value>A message that explains the reason for the exception, or an empty string("").</value>
        [System.Runtime.InteropServices.DispId(2)]
		public string Message {

			get {
				return _AbandonedMutexException.Message;
			}

		}



		/// <summary>
		/// Gets a <see cref="VallaRel.Collections.IDictionary">IDictionary</see> that contains user defined information about the exception.
		/// </summary>
        [System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.IDictionary Data {

			get {
				// Data is the live dictionary of the exception, so entries added through the
				// wrapper are stored on the exception itself.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_AbandonedMutexException.Data);
			}

		}



		/// <summary>
		/// Gets the Exception instance that caused the current exception.
		/// </summary>
		/// <returns>An instance of <see cref="Exception">Exception</see> that describes the error that caused the current exception. The InnerException property returns the same value as is passed into the constructor, or <c>null</c> if the non-message constructor is used.</returns>
        [System.Runtime.InteropServices.DispId(4)]
		public Exception InnerException {

			get {
				return (Exception)_AbandonedMutexException.InnerException;
			}

		}



		/// <summary>
		/// Gets the method that throws the current exception.
		/// </summary>
        [System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite {

			get {
				return (VallaRel.Reflection.MethodBase)_AbandonedMutexException.TargetSite;
			}

		}



		/// <summary>
		/// Gets a string representation of the immediate frames on the call stack.
		/// </summary>
		/// <returns>A string that describes the immediate frames of the call stack.</returns>
        [System.Runtime.InteropServices.DispId(6)]
		public string StackTrace {

			get {
				// StackTrace is null until the exception has been thrown. An exception built here
				// and never thrown has none.
				return _AbandonedMutexException.StackTrace;
			}

		}



		/// <summary>
		/// Gets or sets a link to the help file associated with this exception.
		/// </summary>
        [System.Runtime.InteropServices.DispId(7)]
		public string HelpLink {

			get {
				return _AbandonedMutexException.HelpLink;
			}
            set
            {

				_AbandonedMutexException.HelpLink = value;

			}    

		}



		/// <summary>
		/// Gets or sets the name of the application or the object that causes the error.
		/// </summary>
        [System.Runtime.InteropServices.DispId(8)]
		public string Source {

			get {
				return _AbandonedMutexException.Source;
			}
            set
            {

				_AbandonedMutexException.Source = value;

			}    

		}



		/// <summary>
		/// Gets HRESULT, a coded numeric value that is assigned to a specific exception.
		/// </summary>
        [System.Runtime.InteropServices.DispId(9)]
		public int HResult {

			get {
				return _AbandonedMutexException.HResult;
			}

		}


        #endregion Properties


		/// <summary>
		/// When overridden in a derived class, returns the Exception that is the root cause of one or more subsequent exceptions.
		/// </summary>
		/// <returns>The first exception thrown in a chain of exceptions. If the <see cref="Exception.InnerException">InnerException</see> property of the current exception is a null reference (<b>Nothing</b> in <b>Visual Basic</b>), this property returns the current exception.</returns>
        [System.Runtime.InteropServices.DispId(10)]
		public Exception GetBaseException()
        {
			// Follows the chain of InnerException values to its end and returns the last exception
			// found. If there is no inner exception, it returns this exception.
			return (Exception)_AbandonedMutexException.GetBaseException();
		}



		/// <summary>
		/// Creates and returns a string representation of the current exception.
		/// </summary>
		/// <returns>A string representation of the current exception.</returns>
        [System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
        {
			return _AbandonedMutexException.ToString();
		}



		/// <summary>
		/// When overridden in a derived class, sets the <see cref="VallaRel.Runtime.Serialization.SerializationInfo">SerializationInfo</see> with information about the exception.
		/// </summary>
		/// <param name="info">The <see cref="VallaRel.Runtime.Serialization.SerializationInfo">SerializationInfo</see> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The <see cref="VallaRel.Runtime.Serialization.StreamingContext">StreamingContext</see> that contains contextual information about the source or destination.</param>
		/// <remarks>When overriding <see cref="GetObjectData">GetObjectData</see> in a derived class, be sure to call the <see cref="GetObjectData">GetObjectData</see> method of the base class so that all the base class information is preserved when the exception is serialized.</remarks>
        [System.Runtime.InteropServices.DispId(12)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
			// The info and context arguments are converted to the library types through the
			// conversion operators of their wrapper types before the call.
			_AbandonedMutexException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

			#endregion Special fields and properties

	}

}
