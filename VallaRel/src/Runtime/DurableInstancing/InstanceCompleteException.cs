/*
 * Exposes a framework InstanceCompleteException to late-bound callers by wrapping exactly one
 * framework instance and forwarding every property and method to it, each under a fixed dispatch
 * ID. A wrapper comes from one of three places: a constructor that builds a new framework
 * exception from the same arguments, the one-argument constructor that adopts an existing
 * exception, or an implicit conversion from the framework type or ClrObject. The constructor
 * taking InstancePersistenceCommandException and the AsInstancePersistenceCommandException method
 * move between this wrapper and the base-type wrapper, and both keep the same underlying object.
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
    public class InstanceCompleteException : IClrObject
    {
        
        /// <summary>
        /// The one framework exception behind this wrapper; every member reads or writes through
        /// it, and readonly keeps a wrapper bound to the object it was created with.
        /// </summary>
        private readonly System.Runtime.DurableInstancing.InstanceCompleteException
            _InstanceCompleteException;

        /// <summary>
        /// Adopts the given exception as it is rather than copying it, so a HelpLink or Source set
        /// here is seen by anyone else holding that object; a null argument is stored unchanged,
        /// and the forwarding members then throw NullReferenceException.
        /// </summary>
        public InstanceCompleteException
            (System.Runtime.DurableInstancing.InstanceCompleteException instanceCompleteException)
        {
            _InstanceCompleteException = instanceCompleteException;
        }

        /// <summary>
        /// This and the constructors after it each create a fresh framework exception, handing
        /// their arguments straight to the matching framework constructor.
        /// </summary>
        public InstanceCompleteException()
        {
            _InstanceCompleteException =
                new System.Runtime.DurableInstancing.InstanceCompleteException();
        }

        public InstanceCompleteException(string message)
        {
            _InstanceCompleteException =
                new System.Runtime.DurableInstancing.InstanceCompleteException(message);
        }

        public InstanceCompleteException(string message, Exception innerException)
        {
            _InstanceCompleteException =
                new System.Runtime.DurableInstancing.InstanceCompleteException(message, innerException);
        }

        public InstanceCompleteException(XName commandName, Guid instanceId)
        {
            _InstanceCompleteException =
                new System.Runtime.DurableInstancing.InstanceCompleteException(commandName, instanceId);
        }

        public InstanceCompleteException(XName commandName, Guid instanceId, Exception innerException)
        {
            _InstanceCompleteException =
                new System.Runtime.DurableInstancing.InstanceCompleteException(commandName, instanceId,
                                                                                         innerException);
        }

        public InstanceCompleteException(XName commandName, Guid instanceId, string message,
                                                   Exception innerException)
        {
            _InstanceCompleteException =
                new System.Runtime.DurableInstancing.InstanceCompleteException(commandName, instanceId,
                                                                                         message, innerException);
        }

        /// <summary>
        /// Converts a base-type wrapper into this derived wrapper: ClrUtils.UnWrap is asked for the
        /// framework InstanceCompleteException inside it, and the adopting constructor stores the
        /// result, so both wrappers share one exception.
        /// </summary>
        public InstanceCompleteException(InstancePersistenceCommandException nstancepersistencecommandexception)
            : this(
                ClrUtils
                .UnWrap<System.Runtime.DurableInstancing.InstanceCompleteException>(
                    nstancepersistencecommandexception))
        {
        }

        /// <summary>
        /// Null maps to null in this and the three conversions below, so a missing exception never
        /// ends up as a wrapper around null.
        /// </summary>
        public static implicit operator InstanceCompleteException
            (System.Runtime.DurableInstancing.InstanceCompleteException instanceCompleteException)
        {
            return instanceCompleteException != null
                       ? new InstanceCompleteException(instanceCompleteException)
                       : null;
        }

        /// <summary>
        /// Hands back the held framework object itself, the same reference that Unwrap returns.
        /// </summary>
        public static implicit operator System.Runtime.DurableInstancing.InstanceCompleteException
            (InstanceCompleteException instanceCompleteException)
        {
            return instanceCompleteException != null
                       ? instanceCompleteException._InstanceCompleteException
                       : null;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns to the framework type, so a ClrObject
        /// holding any other type fails here with InvalidCastException.
        /// </summary>
        public static implicit operator InstanceCompleteException(ClrObject rObject)
        {
            return rObject != null
                       ? new InstanceCompleteException(
                          (System.Runtime.DurableInstancing.InstanceCompleteException)
                             ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(InstanceCompleteException instanceCompleteException)
        {
            return instanceCompleteException != null
                       ? ClrUtils.AsClrObject(instanceCompleteException
                                                  ._InstanceCompleteException)
                       : null;
        }

        /// <summary>
        /// Members are numbered 0 to 23 in declaration order, and late-bound clients call by these
        /// numbers, so renumbering or reordering them changes which member an existing caller
        /// reaches.
        /// </summary>
        [DispId(0)]
        public Guid InstanceId
        {
            get { return _InstanceCompleteException.InstanceId; }
        }

        [DispId(1)]
        public XName CommandName
        {
            get { return _InstanceCompleteException.CommandName; }
        }

        [DispId(2)]
        public string Message
        {
            get { return _InstanceCompleteException.Message; }
        }

        /// <summary>
        /// Unlike the other properties, Data goes through ClrUtils.Wrap, so callers get the
        /// IDictionary type used on this side, built from the exception's own Data.
        /// </summary>
        [DispId(3)]
        public IDictionary Data
        {
            get { return ClrUtils.Wrap<IDictionary>(_InstanceCompleteException.Data); }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get { return _InstanceCompleteException.InnerException; }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get { return _InstanceCompleteException.TargetSite; }
        }

        [DispId(6)]
        public string StackTrace
        {
            get { return _InstanceCompleteException.StackTrace; }
        }

        /// <summary>
        /// HelpLink and Source are the only writable properties, and their setters change the
        /// wrapped exception directly.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get { return _InstanceCompleteException.HelpLink; }
            set { _InstanceCompleteException.HelpLink = value; }
        }

        [DispId(8)]
        public string Source
        {
            get { return _InstanceCompleteException.Source; }
            set { _InstanceCompleteException.Source = value; }
        }

        [DispId(9)]
        public int HResult
        {
            get { return _InstanceCompleteException.HResult; }
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InstanceCompleteException.GetObjectData(info, context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            return _InstanceCompleteException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _InstanceCompleteException.ToString();
        }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, and the wrapped exception's
        /// Equals compares against the result; GetHashCode also forwards, so equality and hashing
        /// both follow the wrapped object.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _InstanceCompleteException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _InstanceCompleteException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _InstanceCompleteException.GetHashCode();
        }

        /// <summary>
        /// Wraps the same framework object in the base-type wrapper; the constructor taking
        /// InstancePersistenceCommandException goes the other way.
        /// </summary>
        [DispId(16)]
        public InstancePersistenceCommandException AsInstancePersistenceCommandException()
        {
            return ClrUtils.Wrap<InstancePersistenceCommandException>(_InstanceCompleteException);
        }

        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InstanceCompleteException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstanceCompleteException);
        }

        /// <summary>
        /// Reports the wrapped exception's runtime type, whereas GetWrappedType below calls
        /// base.GetType and so returns this wrapper class's own type.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _InstanceCompleteException.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _InstanceCompleteException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InstanceCompleteException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InstanceCompleteException);
        }
    }
}
