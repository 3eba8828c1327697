/*
 * Wraps a framework EventLogReadingException and forwards each member to the one inner exception
 * held in _EventLogReadingException. The wrapper implements only IClrObject and does not derive
 * from Exception. To throw or catch it as an exception, it must first go through the implicit
 * conversion to the framework type. Wrappers come from the constructors, which either build a new
 * inner exception or adopt an existing one, and from the implicit conversions. The As… methods
 * re-expose the same inner exception through other wrapper types via Wrap.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogReadingException : IClrObject
    {
        /// <summary>
        /// Only state of the wrapper; every property, including the settable HelpLink and Source,
        /// reads or writes this inner exception.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogReadingException _EventLogReadingException;
        /// <summary>
        /// Adopts the given exception with no null check, so a null surfaces only when a member is
        /// used.
        /// </summary>
        public EventLogReadingException(System.Diagnostics.Eventing.Reader.EventLogReadingException eventLogReadingException)
        {
            _EventLogReadingException = eventLogReadingException;
        }

        public EventLogReadingException()
        {
            // Builds a new framework exception that holds the framework's default message; nothing
            // is thrown here.
            _EventLogReadingException = new System.Diagnostics.Eventing.Reader.EventLogReadingException();
        }

        public EventLogReadingException(string message)
        {
            _EventLogReadingException = new System.Diagnostics.Eventing.Reader.EventLogReadingException(message);
        }

        public EventLogReadingException(string message, Exception innerException)
        {
            _EventLogReadingException = new System.Diagnostics.Eventing.Reader.EventLogReadingException(message, innerException);
        }

        /// <summary>
        /// Chains to the adopting constructor with the result of UnWrap on the EventLogException
        /// wrapper, so the new wrapper shares the exception that call yields instead of creating
        /// one.
        /// </summary>
        public EventLogReadingException(EventLogException eventlogexception):this(eventlogexception.UnWrap<System.Diagnostics.Eventing.Reader.EventLogReadingException>())
        {
        }

        public static implicit operator EventLogReadingException(System.Diagnostics.Eventing.Reader.EventLogReadingException eventLogReadingException)
        {
            // A null exception maps to a null wrapper; otherwise each conversion creates a new
            // wrapper around the same inner exception.
            return eventLogReadingException == null ? null : new EventLogReadingException(eventLogReadingException);
        }        

        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogReadingException(EventLogReadingException eventLogReadingException)
        {
            return eventLogReadingException == null ? null : eventLogReadingException._EventLogReadingException;
        }

        public static implicit operator EventLogReadingException(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject unwraps to
            // something other than an EventLogReadingException.
            return rObject == null ? null : new EventLogReadingException((System.Diagnostics.Eventing.Reader.EventLogReadingException) rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(EventLogReadingException eventLogReadingException)
        {
            return eventLogReadingException==null ? null : eventLogReadingException._EventLogReadingException.AsClrObject();
        }
        [DispId(0)]
        public string Message
        {
            get => _EventLogReadingException.Message;
        }
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // User-defined key/value pairs of the inner exception, passed back through Wrap as
            // this library's IDictionary.
            get => _EventLogReadingException.Data.Wrap<VallaRel.Collections.IDictionary>();
        }
        [DispId(2)]
        public Exception InnerException
        {
            // Returned as the plain System.Exception without wrapping, unlike Data above.
            get=> _EventLogReadingException.InnerException;
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            // MethodBase here resolves to the VallaRel.Reflection type, so the framework value
            // reaches callers through a conversion to that type.
            get=>_EventLogReadingException.TargetSite;
        }
        [DispId(4)]
        public string StackTrace
        {
            get => _EventLogReadingException.StackTrace;
        }
        [DispId(5)]
        public string HelpLink
        {
            get => _EventLogReadingException.HelpLink;
            set => _EventLogReadingException.HelpLink = value;
        }
        [DispId(6)]
        public string Source
        {
            get => _EventLogReadingException.Source;
            set => _EventLogReadingException.Source = value;
        }
        [DispId(7)]
        public int HResult
        {
            get=>_EventLogReadingException.HResult;
        }
        [DispId(8)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
              // SerializationInfo and StreamingContext resolve to the
              // VallaRel.Runtime.Serialization types, so the call to the framework GetObjectData
              // depends on conversions from them to the framework types.
              _EventLogReadingException.GetObjectData(info, context);          
        }
        [DispId(9)]
        public Exception GetBaseException()
        {
            // Walks the inner exception's InnerException chain and returns the innermost
            // exception, or the inner exception itself when it has no inner one.
            return _EventLogReadingException.GetBaseException();
        }
        [DispId(10)]
        public override string ToString()
        {
            return _EventLogReadingException.ToString();
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
              // Compares against obj.UnwrapObject() rather than obj, and GetHashCode delegates to
              // the same inner exception.
              return _EventLogReadingException.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {            
              return _EventLogReadingException.Equals(obj.UnwrapObject());
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return _EventLogReadingException.GetHashCode();
        }
        [DispId(14)]
        public EventLogException AsEventLogException()
        {
            // Exposes the same inner exception through the base-type wrapper; the constructor
            // taking an EventLogException wraps it back.
            return _EventLogReadingException.Wrap<EventLogException>();
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _EventLogReadingException.Wrap<ISerializable>();
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _EventLogReadingException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(17)]
        public Type GetType()
        {
            return _EventLogReadingException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, so this returns the wrapper class's type,
            // while GetType above returns the inner exception's type.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _EventLogReadingException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _EventLogReadingException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _EventLogReadingException.AsClrObject();
        }
    }
}
