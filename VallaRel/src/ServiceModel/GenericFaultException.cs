using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Provides a way for the parameterized version of a System.ServiceModel.FaultException<T>
    /// to continue to throw the correct derived type when thrown from a WCF client.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IClrObject)), ComVisible(true)]
    
    public class GenericFaultException : IClrObject
    {
        #region | Constants |
        #endregion

        #region | Fields |
        /// <summary>
        /// Handle to the wrapped FaultException&lt;TDetail&gt;; all members forward through it by
        /// reflection.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The detail type TDetail of the wrapped fault.
        /// </summary>
        private Type _t;
        #endregion

        #region | Constructors |
        /// <summary>
        /// Create a new instance of Generic FaultException.
        /// </summary>
        /// <param name="genericObject">Generic FaultException object.</param>
        /// <param name="paramName">The paramater name.</param>
        internal GenericFaultException(object genericObject, string paramName)
        {
            // The check applies to the unwrapped value, and the exception names the caller-facing
            // parameter.
            if (genericObject == null) throw new ArgumentNullException(paramName);

            Type rType = genericObject.GetType();
            // A class that derives from FaultException<TDetail> is not generic itself and is
            // rejected here; its base type is not checked.
            if (!rType.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            // A non-generic FaultException is already rejected above, so only closed
            // FaultException<TDetail> instances reach this point.
            if (!ClrUtils.ValidateGenericType(rType, typeof(FaultException<>))) throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.FaultException<>'");

            _instance = ClrUtils.AsClrObject(genericObject);

            // FaultException<> has one type argument, so index 0 is TDetail.
            _t = (Type)rType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Create a new instance of Generic FaultException.
        /// </summary>
        /// <param name="genericObject">Generic FaultException object.</param>
        public GenericFaultException(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// Create a new instance of Generic FaultException.
        /// </summary>
        /// <param name="genericObject">Generic FaultException object.</param>
        public GenericFaultException(FaultException faultexception) : this(ClrUtils.UnwrapObject(faultexception), "faultexception") { }

        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the new detail object and default settings of the reason, code, and action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        public GenericFaultException(Type t, object detail)
        {
            // With a single argument, the constructor taking TDetail is chosen by the detail's
            // runtime type, which must be assignable to t.
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail));
        }

        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the new detail object and default settings of the reason, code, and action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        public GenericFaultException(Type t, ClrObject detail)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail));
        }
        /// <summary>
        /// ]Initializes a new instance of the FaultException<TDetail> class with the new detail, reason string, and default settings of the code and action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        public GenericFaultException(Type t, object detail, string reason)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), reason);
        }

        /// <summary>
        /// ]Initializes a new instance of the FaultException<TDetail> class with the new detail, reason string, and default settings of the code and action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        public GenericFaultException(Type t, ClrObject detail, string reason)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), reason);
        }
        /// <summary>
        /// ]Initializes a new instance of the FaultException<TDetail> class with the new detail, reason fault, and default settings of the code and action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        public GenericFaultException(Type t, object detail, FaultReason reason)
        {
            // The reason is unwrapped to a real FaultReason so that Activator can match the
            // (TDetail, FaultReason) constructor rather than the string overload.
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), ClrUtils.UnwrapObject(reason));
        }

        /// <summary>
        /// ]Initializes a new instance of the FaultException<TDetail> class with the new detail, reason fault, and default settings of the code and action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        public GenericFaultException(Type t, ClrObject detail, FaultReason reason)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), ClrUtils.UnwrapObject(reason));
        }
        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the new detail, reason fault, and code and default settings of the action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        public GenericFaultException(Type t, object detail, string reason, FaultCode code)
        {
            // The argument order detail, reason, code must match an existing
            // FaultException<TDetail> constructor, or Activator throws MissingMethodException.
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), reason, ClrUtils.UnwrapObject(code));
        }

        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the new detail, reason fault, and code and default settings of the action values.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        public GenericFaultException(Type t, ClrObject detail, string reason, FaultCode code)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), reason, ClrUtils.UnwrapObject(code));
        }
        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the detail, the reason, and the code parameters.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        public GenericFaultException(Type t, object detail, FaultReason reason, FaultCode code)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), ClrUtils.UnwrapObject(reason), ClrUtils.UnwrapObject(code));
        }

        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the detail, the reason, and the code parameters.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        public GenericFaultException(Type t, ClrObject detail, FaultReason reason, FaultCode code)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), ClrUtils.UnwrapObject(reason), ClrUtils.UnwrapObject(code));
        }
        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the detail, the reason, the code, and the action parameters.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        /// <param name="action">The Action of the fault.</param>
        public GenericFaultException(Type t, object detail, string reason, FaultCode code, string action)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), reason, ClrUtils.UnwrapObject(code), action);
        }

        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the detail, the reason, the code, and the action parameters.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        /// <param name="action">The Action of the fault.</param>
        public GenericFaultException(Type t, ClrObject detail, string reason, FaultCode code, string action)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), reason, ClrUtils.UnwrapObject(code), action);
        }
        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the detail, the reason, the code, and the action parameters.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        /// <param name="action">The Action of the fault.</param>
        public GenericFaultException(Type t, object detail, FaultReason reason, FaultCode code, string action)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), ClrUtils.UnwrapObject(reason), ClrUtils.UnwrapObject(code), action);
        }

        /// <summary>
        /// Initializes a new instance of the FaultException<TDetail> class with the detail, the reason, the code, and the action parameters.
        /// </summary>
        /// <param name="detail">The TDetail that carries the detail for the fault.</param>
        /// <param name="reason">The reason for the fault.</param>
        /// <param name="code">The FaultCode for the fault.</param>
        /// <param name="action">The Action of the fault.</param>
        public GenericFaultException(Type t, ClrObject detail, FaultReason reason, FaultCode code, string action)
        {
            CreateGenericFaultException(t, ClrUtils.UnwrapObject(detail), ClrUtils.UnwrapObject(reason), ClrUtils.UnwrapObject(code), action);
        }
        #endregion

        #region | Operators |
        /// <summary>
        /// Converts a ClrObject type back to a GenericFaultException type.
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns></returns>
        public static implicit operator GenericFaultException(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The string "CorObject" only labels the parameter in validation errors.
            return new GenericFaultException(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        /// <summary>
        /// Converts a GenericFaultException type to a ClrObject type.
        /// </summary>
        /// <param name="genericObj"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(GenericFaultException genericObj)
        {
            // Returns the shared inner handle, so the converted ClrObject and this wrapper refer
            // to one exception.
            return genericObj?._instance;
        }
        #endregion

        #region | Properties |
        /// <summary>
        /// The referenced type.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Gets the detail associated with the fault.
        /// Returns: The detail that is the base object of the complex SOAP fault.
        /// </summary>
        [DispId(1)]
        public object Detail
        {
            // Typed as object so COM clients receive the raw detail; Detail_ returns the same
            // value wrapped.
            get { return _instance.GetPropertyValue<object>("Detail"); }
        }

        /// <summary>
        /// Gets the detail associated with the fault.
        /// Returns: The detail that is the base object of the complex SOAP fault.
        /// </summary>
        [DispId(2)]
        public ClrObject Detail_
        {
            get { return _instance.GetPropertyValue<ClrObject>("Detail"); }
        }

        /// <summary>
        /// Gets the value of the Action SOAP header field.
        /// Returns: The value of the Action SOAP header field, which is defined in the cor
        ///e Web services specification.
        /// </summary>
        [DispId(3)]
        public string Action
        {
            get { return _instance.GetPropertyValue<string>("Action"); }
        }

        /// <summary>
        /// Gets the fault code as a FaultCode object.
        /// Returns: The fault code as a FaultCode object.
        /// </summary>
        [DispId(4)]
        public FaultCode Code
        {
            get { return _instance.GetPropertyValue<FaultCode>("Code"); }
        }

        /// <summary>
        /// Gets a message that corresponds to the reason for the fault.
        /// Returns: A message that corresponds to the reason for the fault.
        /// </summary>
        [DispId(5)]
        public string Message
        {
            get { return _instance.GetPropertyValue<string>("Message"); }
        }

        /// <summary>
        /// Gets the reason for this fault.
        /// Returns: The fault reason as a FaultReason object.
        /// </summary>
        [DispId(6)]
        public FaultReason Reason
        {
            get { return _instance.GetPropertyValue<FaultReason>("Reason"); }
        }

        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined information.
        ///
        /// Returns: A T:System.Collections.IDictionary instance that contains key/value pairs
        ///that provide additional user-defined information. The default is an empty collect
        ///ion.
        /// </summary>
        [DispId(7)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return _instance.GetPropertyValue<VallaRel.Collections.IDictionary>("Data"); }
        }

        /// <summary>
        /// Gets the System.Exception instance that caused the current exception.Returns:
        ///An instance of System.Exception that describes the error that caused the current
        ///exception.The InnerException property returns the same value as was passed into
        ///the constructor, or null if the InnerException property was not supplied to the
        ///constructor. This property is read-only.
        /// </summary>
        [DispId(8)]
        public Exception InnerException
        {
            get { return _instance.GetPropertyValue<Exception>("InnerException"); }
        }

        /// <summary>
        /// Gets the method that throws the current exception.Returns: A System.Reflection.
        ///MethodBase that contains details of the method that throws that exception.
        /// </summary>
        [DispId(9)]
        public MethodBase TargetSite
        {
            get { return _instance.GetPropertyValue<MethodBase>("TargetSite"); }
        }

        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.Returns:
        ///A string that describes the immediate frames of the call stack.
        /// </summary>
        [DispId(10)]
        public string StackTrace
        {
            get { return _instance.GetPropertyValue<string>("StackTrace"); }
        }

        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.Returns: The
        /// Uniform Resource Name (URN) or Uniform Resource Locator (URL) to the help file
        ///containing an explanation of this exception's error code (T:System.Exception.HRes
        ///ult).</summary>
        [DispId(11)]
        public string HelpLink
        {
            get { return _instance.GetPropertyValue<string>("HelpLink"); }
            // Setters write straight through to the wrapped exception by reflection, so the change
            // is visible to every wrapper over it.
            set { _instance.SetPropertyValue("HelpLink", value); }
        }

        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.Returns:
        ///The name of the application or the object that causes the error.
        /// </summary>
        [DispId(12)]
        public string Source
        {
            get { return _instance.GetPropertyValue<string>("Source"); }
            set { _instance.SetPropertyValue("Source", value); }
        }

        /// <summary>
        /// Gets HRESULT, a coded numerical value that is assigned to a specific exception.Returns:
        ///The HRESULT of this exception.
        /// </summary>
        [DispId(13)]
        public Int32 HResult
        {
            get { return _instance.GetPropertyValue<Int32>("HResult"); }
        }
        #endregion

        #region | Methods |
        /// <summary>
        /// Create a generic  FaultException.
        /// </summary>
        /// <param name="t">Specified type FaultException</param>
        /// <param name="args">Constructor args</param>
        private void CreateGenericFaultException(Type t, params object[] args)
        {
            Type gType = typeof(FaultException<>).MakeGenericType(t);

            // args always holds at least the detail here because every public constructor passes
            // one, but the empty branch keeps a parameterless fallback.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gType));
            }

            // Assigned after a successful Activator call, so a constructor failure leaves _t null.
            _t = t;
        }

        /// <summary>
        /// Creates a System.ServiceModel.Channels.MessageFault object from the System.ServiceModel.FaultException<TDetail>.
        /// </summary>
        /// <returns>
        /// A System.ServiceModel.Channels.MessageFault object that includes the fault properties
        /// and fault detail.
        /// </returns>
        [DispId(14)]
        public VallaRel.ServiceModel.Channels.MessageFault CreateMessageFault()
        {
            return _instance.InvokeMethod<VallaRel.ServiceModel.Channels.MessageFault>("CreateMessageFault");
        }


        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo with the data needed
        /// to serialize the target object.
        /// </summary>
        /// <param name="info">
        /// The System.Runtime.Serialization.SerializationInfo to populate with data.
        /// </param>
        /// <param name="context">
        /// The destination for this serialization.
        /// </param>
        ///
        [DispId(15)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The reflection lookup targets the System serialization types, while the arguments
            // passed are this library's wrapper types, which the reflection layer must convert.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), new object[] { info, context });
        }


        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(16)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }


        /// <summary>
        /// When overridden in a derived class, returns the System.Exception that is the root
        /// cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the System.Exception.InnerException
        /// property of the current exception is a null reference (Nothing in Visual Basic),
        /// this property returns the current exception.
        /// </returns>
        [DispId(17)]
        public Exception GetBaseException()
        {
            return _instance.InvokeMethod<Exception>("GetBaseException");
        }


        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(18)]
        public Type GetType()
        {
            return _instance.GetType();
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { (object)obj });
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(20)]
        public Boolean Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { (object)obj });
        }


        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        [DispId(21)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }


        /// <summary>
        /// Returns this instance as FaultException type.
        /// </summary>
        /// <returns></returns>
        [DispId(22)]
        public FaultException AsFaultException()
        {
            // This view wraps the ClrObject handle itself, while the other As* views wrap the
            // unwrapped raw exception.
            return ClrUtils.Wrap<FaultException>(_instance);
        }


        /// <summary>
        /// Returns this instance as ISerializable type.
        /// </summary>
        /// <returns></returns>
        [DispId(23)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(Unwrap());
        }


        /// <summary>
        /// Returns this instance as System.Runtime.InteropServices._Exception type.
        /// </summary>
        /// <returns></returns>
        [DispId(24)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(Unwrap());
        }


        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        /// <returns>Type of the wrapper object.</returns>
        [DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType() is used because the local GetType reports the wrapped fault's type.
            return (Type)base.GetType();
        }


        /// <summary>
        /// Unwraps the referenced object.
        /// </summary>
        /// <returns>The value of the referenced object.</returns>
        [DispId(26)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }


        /// <summary>
        /// Gets a pointer to a ClrObject.
        /// </summary>
        /// <returns>IntPtr to this instance.</returns>
        [DispId(27)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Converts this instance to a ClrObject.
        /// </summary>
        /// <returns>A ClrObject for this instance .</returns>
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}

///*end type*///
