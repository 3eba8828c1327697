using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;


namespace VallaRel.ServiceModel
{

/// <summary>
/// The exception that is thrown in certain situations in which an attempt is made to operate on a CommunicationObject that is aborted
/// </summary>
	public class CommunicationObjectAbortedException : IClrObject
	{
        /// <summary>
        /// The stored instance of the wrapped object
        /// </summary>
        private global::System.ServiceModel.CommunicationObjectAbortedException _CommunicationObjectAbortedException;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationObjectAbortedException"/> class.
        /// </summary>
        /// <param name="communicationObjectAbortedException">The communication object aborted exception.</param>
        public CommunicationObjectAbortedException(global::System.ServiceModel.CommunicationObjectAbortedException communicationObjectAbortedException)
        {
            // Stored as given, with no null check; the conversion from a ClrObject relies on this
            // to wrap whatever it unwraps.
            _CommunicationObjectAbortedException = communicationObjectAbortedException;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationObjectAbortedException"/> class.
        /// </summary>
		public CommunicationObjectAbortedException()
        {
            // Each of these constructors creates a new native exception and keeps it, so the
            // wrapper owns that instance.
            _CommunicationObjectAbortedException = new global::System.ServiceModel.CommunicationObjectAbortedException();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationObjectAbortedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
		public CommunicationObjectAbortedException(String message)
        {
            _CommunicationObjectAbortedException = new global::System.ServiceModel.CommunicationObjectAbortedException(message);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationObjectAbortedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
		public CommunicationObjectAbortedException(String message, Exception innerException)
        {
            // The inner exception is passed straight through to the native exception.
            _CommunicationObjectAbortedException = new global::System.ServiceModel.CommunicationObjectAbortedException(message, innerException);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationObjectAbortedException"/> class.
        /// </summary>
        /// <param name="communicationexception">The communicationexception.</param>
        public CommunicationObjectAbortedException(global::VallaRel.ServiceModel.CommunicationException communicationexception):this(ClrUtils.UnWrap<global::System.ServiceModel.CommunicationObjectAbortedException>(communicationexception))
        {
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="global::System.ServiceModel.CommunicationObjectAbortedException"/> to <see cref="CommunicationObjectAbortedException"/>.
        /// </summary>
        /// <param name="communicationObjectAbortedException">The communication object aborted exception.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator CommunicationObjectAbortedException(global::System.ServiceModel.CommunicationObjectAbortedException communicationObjectAbortedException)
        {
            // Null maps to null so that null passes through the implicit conversions unchanged.
            if(communicationObjectAbortedException != null) {
                return new CommunicationObjectAbortedException(communicationObjectAbortedException);
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="CommunicationObjectAbortedException"/> to <see cref="global::System.ServiceModel.CommunicationObjectAbortedException"/>.
        /// </summary>
        /// <param name="communicationObjectAbortedException">The communication object aborted exception.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator global::System.ServiceModel.CommunicationObjectAbortedException(CommunicationObjectAbortedException communicationObjectAbortedException)
        {
            if(communicationObjectAbortedException != null) {
                return communicationObjectAbortedException._CommunicationObjectAbortedException;
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="CommunicationObjectAbortedException"/>.
        /// </summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator CommunicationObjectAbortedException(ClrObject rObject)
        {
            if(rObject != null) {
                // A ClrObject holding any other type makes this cast throw InvalidCastException.
                return new CommunicationObjectAbortedException((global::System.ServiceModel.CommunicationObjectAbortedException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="CommunicationObjectAbortedException"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="communicationObjectAbortedException">The communication object aborted exception.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrObject(CommunicationObjectAbortedException communicationObjectAbortedException)
        {
            if(communicationObjectAbortedException != null) {
                return ClrUtils.AsClrObject(communicationObjectAbortedException._CommunicationObjectAbortedException);
            }
            return null;
        }

        #region Properties
        ///<summary>
        /// Gets the message.
        ///</summary>
        ///<value>
        /// The message.
        ///</value>
        [DispId(0)]
        public String Message {
            get{
               // Property reads go through System.Exception and return the native exception's
               // state, not state held by the wrapper.
               return ((global::System.Exception)_CommunicationObjectAbortedException).Message;
            }
        }

        ///<summary>
        /// Gets the data.
        ///</summary>
        ///<value>
        /// The data.
        ///</value>
        [DispId(1)]
        public global::VallaRel.Collections.IDictionary Data {
            get {
                // The exception's data dictionary is exposed through the dictionary wrapper so COM
                // clients can use it.
                return ClrUtils.Wrap<global::VallaRel.Collections.IDictionary>(((global::System.Exception)_CommunicationObjectAbortedException).Data);
            }
        }

        ///<summary>
        /// Gets the inner exception.
        ///</summary>
        ///<value>
        /// The inner exception.
        ///</value>
        [DispId(2)]
        public Exception InnerException {
            get{
               return ((global::System.Exception)_CommunicationObjectAbortedException).InnerException;
            }
        }

        ///<summary>
        /// Gets the target site.
        ///</summary>
        ///<value>
        /// The target site.
        ///</value>
        [DispId(3)]
        public global::VallaRel.Reflection.MethodBase TargetSite {
            get {
                // The native MethodBase converts implicitly to the wrapper type; it is null when
                // the exception has not been thrown.
                return ((global::System.Exception)_CommunicationObjectAbortedException).TargetSite;
            }
        }

        ///<summary>
        /// Gets the stack trace.
        ///</summary>
        ///<value>
        /// The stack trace.
        ///</value>
        [DispId(4)]
        public String StackTrace {
            get{
               // The stack trace is null until the native exception has been thrown.
               return ((global::System.Exception)_CommunicationObjectAbortedException).StackTrace;
            }
        }

        ///<summary>
        /// Gets or sets the help link.
        ///</summary>
        ///<value>
        /// The help link.
        ///</value>
        [DispId(5)]
        public String HelpLink {
            get{
               // Setting this writes to the native exception, so the change is seen wherever that
               // instance is used.
               return ((global::System.Exception)_CommunicationObjectAbortedException).HelpLink;
            }
            set{
               ((global::System.Exception)_CommunicationObjectAbortedException).HelpLink = value;
            }
        }

        ///<summary>
        /// Gets or sets the source.
        ///</summary>
        ///<value>
        /// The source.
        ///</value>
        [DispId(6)]
        public String Source {
            get{
               // Setting this writes to the native exception, so the change is seen wherever that
               // instance is used.
               return ((global::System.Exception)_CommunicationObjectAbortedException).Source;
            }
            set{
               ((global::System.Exception)_CommunicationObjectAbortedException).Source = value;
            }
        }

        ///<summary>
        /// Gets the h result.
        ///</summary>
        ///<value>
        /// The h result.
        ///</value>
        [DispId(7)]
        public Int32 HResult {
            get{
               return ((global::System.Exception)_CommunicationObjectAbortedException).HResult;
            }
        }
        #endregion
        

        #region Methods
      
        /// <summary>
        /// GetBaseException
        /// </summary>
        /// <returns>Exception</returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
          // The innermost exception comes back as a native Exception; it is not wrapped.
          return ((global::System.Exception)_CommunicationObjectAbortedException).GetBaseException();
        }
        #endregion
        
        #region Object overrides
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [DispId(9)]
        public override String ToString()
        {
           // Gives the native exception's text, including its message and stack trace.
           return _CommunicationObjectAbortedException.ToString();
        }

        /// <summary>
        /// GetObjectData
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [DispId(10)]
        public void GetObjectData(global::VallaRel.Runtime.Serialization.SerializationInfo info, global::VallaRel.Runtime.Serialization.StreamingContext context)
        {
            ((global::System.Exception)_CommunicationObjectAbortedException).GetObjectData(info, context);
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped so that a wrapper compares equal to another wrapper around
            // the same native exception.
            return _CommunicationObjectAbortedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(12)]
        public global::System.Boolean Equals(ClrObject obj)
        {
            return _CommunicationObjectAbortedException.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            return _CommunicationObjectAbortedException.GetHashCode();
        }
        #endregion
        

        #region Class-specific
        /// <summary>
        /// Returns the instance as a CommunicationException.
        /// </summary>
        /// <returns>CommunicationException</returns>
        [DispId(14)]
        public global::VallaRel.ServiceModel.CommunicationException AsCommunicationException()
        {
            // The same native instance is exposed as its base CommunicationException; no copy is
            // made.
            return ClrUtils.Wrap<global::VallaRel.ServiceModel.CommunicationException>(_CommunicationObjectAbortedException);
        }
        #endregion

        #region Interface Methods
        /// <summary>
        /// Returns the instance as an ISerializable.
        /// </summary>
        /// <returns>ISerializable</returns>
        [DispId(15)]
        public global::VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<global::VallaRel.Runtime.Serialization.ISerializable>(_CommunicationObjectAbortedException);
        }

        /// <summary>
        /// Returns the instance as an _Exception.
        /// </summary>
        /// <returns>_Exception</returns>
        [DispId(16)]
        public global::VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // The same native instance is exposed through the COM exception interface.
            return ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Exception>(_CommunicationObjectAbortedException);
        }
        #endregion


        #region IClrObject
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(17)]
        public Type GetType()
        {
            // Reports the native exception type rather than the wrapper type.
            return _CommunicationObjectAbortedException.GetType();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper's own type, the counterpart of GetType above.
            return base.GetType();
        }

        /// <summary>
        /// GetWrappedItem
        /// </summary>
        /// <returns>_CommunicationObjectAbortedException</returns>
        [DispId(19)]
        public object Unwrap()
        {
            return _CommunicationObjectAbortedException;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CommunicationObjectAbortedException);
        }
        
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CommunicationObjectAbortedException);
        }
        #endregion
	}

}
