using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    /// <summary>
    /// Wraps a built-in EventLogException for COM clients. It does not derive from Exception
    /// itself, so it cannot be thrown or caught as one; AsException gives the exception form.
    /// </summary>
    public class EventLogException : IClrObject
    {
        /// <summary>
        /// The single wrapped exception that all members read from.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogException _EventLogException = null;
        public EventLogException(System.Diagnostics.Eventing.Reader.EventLogException eventLogException) => _EventLogException = eventLogException;
        public EventLogException() => _EventLogException = new System.Diagnostics.Eventing.Reader.EventLogException();
        public EventLogException(string message) => _EventLogException = new System.Diagnostics.Eventing.Reader.EventLogException(message);
        /// <summary>
        /// The inner exception wrapper is cast to System.Exception through its own conversion
        /// before it reaches the built-in constructor.
        /// </summary>
        public EventLogException(string message,Exception innerException) => _EventLogException = new System.Diagnostics.Eventing.Reader.EventLogException(message, (System.Exception)innerException);
        /// <summary>
        /// Lets a general Exception wrapper be turned into this type. UnWrap must yield an
        /// EventLogException, and the chained constructor stores whatever it returns without a
        /// check.
        /// </summary>
        public EventLogException(Exception exception) : this(ClrUtils.UnWrap<System.Diagnostics.Eventing.Reader.EventLogException>(exception)) {}
        /// <summary>
        /// Null maps to null so that an absent exception stays absent instead of becoming an empty
        /// wrapper.
        /// </summary>
        public static implicit operator EventLogException(System.Diagnostics.Eventing.Reader.EventLogException eventLogException)
        {
            if(eventLogException != null) return new EventLogException(eventLogException);
            return null;
        }
        /// <summary>
        /// Returns the held exception itself, so setting HelpLink or Source through this wrapper
        /// shows on the result.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogException(EventLogException eventLogException)
        {
            if(eventLogException != null) return eventLogException._EventLogException;
            return null;
        }
        /// <summary>
        /// A ClrObject holding any other exception type fails this cast.
        /// </summary>
        public static implicit operator EventLogException(ClrObject rObject)
        {
            if(rObject != null) return new EventLogException((System.Diagnostics.Eventing.Reader.EventLogException)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EventLogException eventLogException)
        {
            if(eventLogException != null) return ClrUtils.AsClrObject(eventLogException._EventLogException);
            return null;
        }
        
        /// <summary>
        /// Message, StackTrace and HResult are read-only here. Only HelpLink and Source pass writes
        /// through to the wrapped exception.
        /// </summary>
        [DispId(0)]
        public string             Message           { get => _EventLogException.Message; }
        ///<summary>Data is a collection of user-defined key-value pairs associated with this exception. There must be an additional runtime security management permission (SecurityPermissionFlag.SerializationFormatter) to access either the Key or Value object or to create a new object to store in the Data dictionary.</summary>
        [DispId(1)]
        public IDictionary        Data              { get => ClrUtils.Wrap<IDictionary>(_EventLogException.Data); }
        ///<summary>Exception.InnerException Property</summary>
        /**<summary>When an exception X is thrown as a direct result of a previous exception Y, the InnerException property of X should contain a reference to Y. The InnerException property returns the same value that is passed into the constructor, or a null reference (Nothing in Visual Basic) if the inner exception value was not supplied to the constructor. 
        
    This property is read-only.
        
    For a discussion of when exceptions are thrown and when to create exceptions of your own, see the best practices for exceptions topic in the .NET Framework developer's guide.</summary>*/
        [DispId(2)]
        public Exception          InnerException    { get => _EventLogException.InnerException; }
        ///<summary>Exception.TargetSite Property</summary>
        /**<summary>Gets the method that throws the current exception.
        
    If the TargetSite is not available to the immediate caller due to permissions restrictions, then this property returns null.</summary>*/
        [DispId(3)]
        public VallaRel.Reflection.MethodBase
                                  TargetSite        { get => _EventLogException.TargetSite; }
        [DispId(4)]
        public string             StackTrace        { get => _EventLogException.StackTrace; }
        [DispId(5)]
        public string             HelpLink          { get => _EventLogException.HelpLink; set => _EventLogException.HelpLink = value; }
        [DispId(6)]
        public string             Source            { get => _EventLogException.Source; set => _EventLogException.Source = value; }
        [DispId(7)]
        public int                HResult           { get => _EventLogException.HResult; }
        ///<summary>Exception.GetObjectData Method (SerializationInfo, StreamingContext)</summary>
        /**<summary>Sets the SerializationInfo object with the class name, message, HResult, inner exception, help link, stack trace as a string, and additional exception information.
        
    [Visual Basic] This method requires the full trust permission to be granted. If the method is invoked by utilizing partially trusted code, a SecurityException is thrown.</summary>*/
        [DispId(8)]
        public void               GetObjectData     (VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context) => _EventLogException.GetObjectData(info,context);
        ///<summary>Exception.GetBaseException Method</summary>
        /**<summary>When overridden in a derived class, returns the Exception that is the root cause of one or more subsequent exceptions.
        
    Note:   Because exception types are typically derived from Exception, developers must understand how any Exception type in the inheritance tree restructures this property. Conversely, when the Exception type itself overrides this method, your code must be able to handle return values that are inconsistent with the native implementation. For more information, see the example in the Exception class.</summary>*/
        [DispId(9)]
        public Exception          GetBaseException  () => _EventLogException.GetBaseException();
        /// <summary>
        /// ToString forwards to the wrapped exception, so its text includes that exception's type,
        /// message and stack trace, not this wrapper's.
        /// </summary>
        [DispId(10)]
        public override string ToString                  () => _EventLogException.ToString();
        [DispId(11)]
        public override bool   Equals                    (object  obj) => _EventLogException.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(12)]
        public          bool   Equals                    (ClrObject  obj) => _EventLogException.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(13)]
        public override int    GetHashCode               () => _EventLogException.GetHashCode();
        /// <summary>
        /// Each As... member wraps the same instance under a different interface so COM clients can
        /// reach members that are not surfaced above.
        /// </summary>
        [DispId(14)]
        public          Exception                            AsException                 ()              => ClrUtils.Wrap<Exception>(_EventLogException);
        [DispId(15)]
        public          VallaRel.Runtime.Serialization.ISerializable
                                                             AsISerializable             ()              => ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_EventLogException);
        [DispId(16)]
        public          VallaRel.Runtime.InteropServices._Exception
                                                             AsIException                ()              => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_EventLogException);
        /// <summary>
        /// Hides object.GetType to report EventLogException's built-in type. GetWrappedType gives
        /// the wrapper type.
        /// </summary>
        [DispId(17)]
        public          Type GetType             () => _EventLogException.GetType();
        [DispId(18)]
        public          Type GetWrappedType      () => base.GetType();
        /// <summary>
        /// Returns the raw exception, which can be rethrown or passed to .NET code that expects the
        /// built-in type.
        /// </summary>
        [DispId(19)]
        public          object Unwrap            () => _EventLogException;
        [DispId(20)]
        public IntPtr          AsPointer       () => ClrUtils.AsPointer(_EventLogException);
        [DispId(21)]
        public ClrObject       AsClrObject() => ClrUtils.AsClrObject(_EventLogException);
    }
}
