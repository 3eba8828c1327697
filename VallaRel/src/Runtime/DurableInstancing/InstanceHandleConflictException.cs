/*
 * Makes a framework InstanceHandleConflictException reachable through a wrapper that keeps one
 * framework instance and sends every member call on to it, with each member tagged by a dispatch
 * ID for late-bound use. Callers either build a new framework exception through the message,
 * inner-exception, command-name and instance-ID constructors, adopt an existing one, or convert
 * implicitly from the framework type or ClrObject. Moving to and from the
 * InstancePersistenceCommandException wrapper goes through the constructor taking that type and
 * through AsInstancePersistenceCommandException, and both leave the framework object shared rather
 * than copied.
 */
using System;
using System.Runtime.DurableInstancing;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.DurableInstancing
{
    public class InstanceHandleConflictException : IClrObject
    {
        /// <summary>
        /// Every property and method works on this single framework exception, and because the
        /// field is readonly, a wrapper never switches to a different one.
        /// </summary>
        private readonly System.Runtime.DurableInstancing.InstanceHandleConflictException
            _InstanceHandleConflictException;

        /// <summary>
        /// Stores the caller's exception object itself, so its state, including HelpLink and Source
        /// set through this wrapper, is shared with other holders; a null argument is kept, and
        /// member calls then throw NullReferenceException.
        /// </summary>
        public InstanceHandleConflictException
            (System.Runtime.DurableInstancing.InstanceHandleConflictException instanceHandleConflictException)
        {
            _InstanceHandleConflictException = instanceHandleConflictException;
        }

        /// <summary>
        /// From here to the downcasting constructor, each overload builds a new framework exception
        /// from exactly the arguments it was given.
        /// </summary>
        public InstanceHandleConflictException()
        {
            _InstanceHandleConflictException =
                new System.Runtime.DurableInstancing.InstanceHandleConflictException();
        }

        public InstanceHandleConflictException(string message)
        {
            _InstanceHandleConflictException =
                new System.Runtime.DurableInstancing.InstanceHandleConflictException(message);
        }

        public InstanceHandleConflictException(string message, Exception innerException)
        {
            _InstanceHandleConflictException =
                new System.Runtime.DurableInstancing.InstanceHandleConflictException(message, innerException);
        }

        public InstanceHandleConflictException(XName commandName, Guid instanceId)
        {
            _InstanceHandleConflictException =
                new System.Runtime.DurableInstancing.InstanceHandleConflictException(commandName, instanceId);
        }

        public InstanceHandleConflictException(XName commandName, Guid instanceId, Exception innerException)
        {
            _InstanceHandleConflictException =
                new System.Runtime.DurableInstancing.InstanceHandleConflictException(commandName, instanceId,
                                                                                         innerException);
        }

        public InstanceHandleConflictException(XName commandName, Guid instanceId, string message,
                                                   Exception innerException)
        {
            _InstanceHandleConflictException =
                new System.Runtime.DurableInstancing.InstanceHandleConflictException(commandName, instanceId,
                                                                                         message, innerException);
        }

        /// <summary>
        /// Narrows a base-type wrapper: ClrUtils.UnWrap is asked for the framework
        /// InstanceHandleConflictException it holds, and the result is adopted by the constructor
        /// above, so both wrappers then point at the same exception.
        /// </summary>
        public InstanceHandleConflictException(
            InstancePersistenceCommandException nstancepersistencecommandexception)
            : this(
                ClrUtils
                .UnWrap<System.Runtime.DurableInstancing.InstanceHandleConflictException>(
                    nstancepersistencecommandexception))
        {
        }

        /// <summary>
        /// Null in gives null out here and in the three conversions that follow, so no wrapper is
        /// created around a missing exception.
        /// </summary>
        public static implicit operator InstanceHandleConflictException
            (System.Runtime.DurableInstancing.InstanceHandleConflictException instanceHandleConflictException)
        {
            return instanceHandleConflictException != null
                       ? new InstanceHandleConflictException(instanceHandleConflictException)
                       : null;
        }

        /// <summary>
        /// Returns the stored framework object, the same reference Unwrap gives.
        /// </summary>
        public static implicit operator System.Runtime.DurableInstancing.InstanceHandleConflictException
            (InstanceHandleConflictException instanceHandleConflictException)
        {
            return instanceHandleConflictException != null
                       ? instanceHandleConflictException._InstanceHandleConflictException
                       : null;
        }

        /// <summary>
        /// An explicit cast is applied to the result of ClrUtils.UnwrapObject, so a ClrObject
        /// wrapping some other type throws InvalidCastException here instead of producing a
        /// wrapper.
        /// </summary>
        public static implicit operator InstanceHandleConflictException(ClrObject rObject)
        {
            return rObject != null
                       ? new InstanceHandleConflictException(
                          (System.Runtime.DurableInstancing.InstanceHandleConflictException)
                             ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(InstanceHandleConflictException instanceHandleConflictException)
        {
            return instanceHandleConflictException != null
                       ? ClrUtils.AsClrObject(instanceHandleConflictException
                                                  ._InstanceHandleConflictException)
                       : null;
        }

        /// <summary>
        /// Dispatch IDs run from 0 to 23 in member order; late-bound callers address members by
        /// these numbers, so changing or reordering them redirects existing calls.
        /// </summary>
        [DispId(0)]
        public Guid InstanceId
        {
            get { return _InstanceHandleConflictException.InstanceId; }
        }

        [DispId(1)]
        public XName CommandName
        {
            get { return _InstanceHandleConflictException.CommandName; }
        }

        [DispId(2)]
        public string Message
        {
            get { return _InstanceHandleConflictException.Message; }
        }

        /// <summary>
        /// Data is the one property passed through ClrUtils.Wrap, which gives callers the
        /// IDictionary type used on this side, built from the exception's Data.
        /// </summary>
        [DispId(3)]
        public IDictionary Data
        {
            get { return ClrUtils.Wrap<IDictionary>(_InstanceHandleConflictException.Data); }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get { return _InstanceHandleConflictException.InnerException; }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get { return _InstanceHandleConflictException.TargetSite; }
        }

        [DispId(6)]
        public string StackTrace
        {
            get { return _InstanceHandleConflictException.StackTrace; }
        }

        /// <summary>
        /// Only HelpLink and Source accept writes, and each setter changes the wrapped exception in
        /// place.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get { return _InstanceHandleConflictException.HelpLink; }
            set { _InstanceHandleConflictException.HelpLink = value; }
        }

        [DispId(8)]
        public string Source
        {
            get { return _InstanceHandleConflictException.Source; }
            set { _InstanceHandleConflictException.Source = value; }
        }

        [DispId(9)]
        public int HResult
        {
            get { return _InstanceHandleConflictException.HResult; }
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InstanceHandleConflictException.GetObjectData(info, context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            return _InstanceHandleConflictException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _InstanceHandleConflictException.ToString();
        }

        /// <summary>
        /// Before the wrapped exception's Equals runs, the argument is passed through
        /// ClrUtils.UnwrapObject; GetHashCode forwards too, so both equality and hashing come from
        /// the wrapped object.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _InstanceHandleConflictException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _InstanceHandleConflictException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _InstanceHandleConflictException.GetHashCode();
        }

        /// <summary>
        /// Gives the same framework object back as the base-type wrapper, the reverse of the
        /// downcasting constructor.
        /// </summary>
        [DispId(16)]
        public InstancePersistenceCommandException AsInstancePersistenceCommandException()
        {
            return ClrUtils.Wrap<InstancePersistenceCommandException>(_InstanceHandleConflictException);
        }

        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InstanceHandleConflictException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstanceHandleConflictException);
        }

        /// <summary>
        /// Returns the framework exception's runtime type, while GetWrappedType calls base.GetType
        /// and so names this wrapper class.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _InstanceHandleConflictException.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _InstanceHandleConflictException;
        }

        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the wrapped exception; AsClrObject and the implicit
        /// conversion to ClrObject likewise pass the wrapped exception to ClrUtils.AsClrObject.
        /// </summary>
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InstanceHandleConflictException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InstanceHandleConflictException);
        }
    }
}
