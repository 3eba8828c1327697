/*
 * Wraps a framework InstancePersistenceCommandException so late-bound callers can reach every one
 * of its members through fixed dispatch IDs, each member forwarding to one held framework
 * instance. Constructors either build a new framework exception, including forms that take a
 * command name with no instance ID, or adopt an existing one, and implicit conversions link the
 * wrapper to the framework type and ClrObject, mapping null to null. The InstanceCompleteException
 * and InstanceHandleConflictException wrappers take this wrapper in a constructor and return it
 * from AsInstancePersistenceCommandException. This class has the same pair of links with
 * InstancePersistenceException through its own constructor and AsInstancePersistenceException.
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
    public class InstancePersistenceCommandException : IClrObject
    {
        
        /// <summary>
        /// The single framework exception behind the wrapper; readonly keeps it fixed for the
        /// wrapper's lifetime, and all member calls go through it.
        /// </summary>
        private readonly System.Runtime.DurableInstancing.InstancePersistenceCommandException
            _InstancePersistenceCommandException;

        /// <summary>
        /// Keeps the passed exception object as it is, so writes through HelpLink or Source reach
        /// every other holder of it; a null argument is stored, and the forwarding members then
        /// throw NullReferenceException.
        /// </summary>
        public InstancePersistenceCommandException
            (System.Runtime.DurableInstancing.InstancePersistenceCommandException instancePersistenceCommandException)
        {
            _InstancePersistenceCommandException = instancePersistenceCommandException;
        }

        /// <summary>
        /// This and the following overloads, up to the one taking InstancePersistenceException,
        /// each build a new framework exception from their arguments.
        /// </summary>
        public InstancePersistenceCommandException()
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException();
        }

        public InstancePersistenceCommandException(string message)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(message);
        }

        public InstancePersistenceCommandException(string message, Exception innerException)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(message, innerException);
        }

        /// <summary>
        /// The command-name overloads here and below have forms with and without an instance ID,
        /// while the derived wrappers always pair a command name with an instance ID.
        /// </summary>
        public InstancePersistenceCommandException(XName commandName)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(commandName);
        }

        public InstancePersistenceCommandException(XName commandName, Guid instanceId)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(commandName, instanceId);
        }

        public InstancePersistenceCommandException(XName commandName, Exception innerException)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(commandName, innerException);
        }

        public InstancePersistenceCommandException(XName commandName, string message, Exception innerException)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(commandName, message,
                                                                                         innerException);
        }

        public InstancePersistenceCommandException(XName commandName, Guid instanceId, Exception innerException)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(commandName, instanceId,
                                                                                         innerException);
        }

        public InstancePersistenceCommandException(XName commandName, Guid instanceId, string message,
                                                   Exception innerException)
        {
            _InstancePersistenceCommandException =
                new System.Runtime.DurableInstancing.InstancePersistenceCommandException(commandName, instanceId,
                                                                                         message, innerException);
        }

        /// <summary>
        /// Narrows an InstancePersistenceException wrapper: ClrUtils.UnWrap is asked for the
        /// framework InstancePersistenceCommandException inside it, and the adopting constructor
        /// stores the result, so both wrappers share one object.
        /// </summary>
        public InstancePersistenceCommandException(InstancePersistenceException nstancepersistenceexception)
            : this(
                ClrUtils
                .UnWrap<System.Runtime.DurableInstancing.InstancePersistenceCommandException>(
                    nstancepersistenceexception))
        {
        }

        /// <summary>
        /// Null maps to null in this and the three conversions below, so no wrapper ever holds a
        /// missing exception because of a conversion.
        /// </summary>
        public static implicit operator InstancePersistenceCommandException
            (System.Runtime.DurableInstancing.InstancePersistenceCommandException instancePersistenceCommandException)
        {
            return instancePersistenceCommandException != null
                       ? new InstancePersistenceCommandException(instancePersistenceCommandException)
                       : null;
        }

        /// <summary>
        /// Returns the stored framework object itself, the same reference Unwrap gives.
        /// </summary>
        public static implicit operator System.Runtime.DurableInstancing.InstancePersistenceCommandException
            (InstancePersistenceCommandException instancePersistenceCommandException)
        {
            return instancePersistenceCommandException != null
                       ? instancePersistenceCommandException._InstancePersistenceCommandException
                       : null;
        }

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// holds a type other than InstancePersistenceCommandException.
        /// </summary>
        public static implicit operator InstancePersistenceCommandException(ClrObject rObject)
        {
            return rObject != null
                       ? new InstancePersistenceCommandException(
                             (System.Runtime.DurableInstancing.InstancePersistenceCommandException)
                             ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(InstancePersistenceCommandException instancePersistenceCommandException)
        {
            return instancePersistenceCommandException != null
                       ? ClrUtils.AsClrObject(instancePersistenceCommandException
                                                  ._InstancePersistenceCommandException)
                       : null;
        }

        /// <summary>
        /// Members carry dispatch IDs 0 to 23 in declaration order; late-bound clients address
        /// members by these numbers, so renumbering or reordering them sends existing calls to
        /// different members.
        /// </summary>
        [DispId(0)]
        public Guid InstanceId
        {
            get { return _InstancePersistenceCommandException.InstanceId; }
        }

        [DispId(1)]
        public XName CommandName
        {
            get { return _InstancePersistenceCommandException.CommandName; }
        }

        [DispId(2)]
        public string Message
        {
            get { return _InstancePersistenceCommandException.Message; }
        }

        /// <summary>
        /// Data alone is routed through ClrUtils.Wrap, returning the IDictionary type used on this
        /// side, built from the exception's Data.
        /// </summary>
        [DispId(3)]
        public IDictionary Data
        {
            get { return ClrUtils.Wrap<IDictionary>(_InstancePersistenceCommandException.Data); }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get { return _InstancePersistenceCommandException.InnerException; }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get { return _InstancePersistenceCommandException.TargetSite; }
        }

        [DispId(6)]
        public string StackTrace
        {
            get { return _InstancePersistenceCommandException.StackTrace; }
        }

        /// <summary>
        /// HelpLink and Source are the only settable members, and their setters modify the wrapped
        /// exception.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get { return _InstancePersistenceCommandException.HelpLink; }
            set { _InstancePersistenceCommandException.HelpLink = value; }
        }

        [DispId(8)]
        public string Source
        {
            get { return _InstancePersistenceCommandException.Source; }
            set { _InstancePersistenceCommandException.Source = value; }
        }

        [DispId(9)]
        public int HResult
        {
            get { return _InstancePersistenceCommandException.HResult; }
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InstancePersistenceCommandException.GetObjectData(info, context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            return _InstancePersistenceCommandException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _InstancePersistenceCommandException.ToString();
        }

        /// <summary>
        /// The argument is first run through ClrUtils.UnwrapObject and the wrapped exception's
        /// Equals compares against that result; GetHashCode also forwards, so equality and hashing
        /// both follow the wrapped object.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _InstancePersistenceCommandException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _InstancePersistenceCommandException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _InstancePersistenceCommandException.GetHashCode();
        }

        /// <summary>
        /// Exposes the same framework object through the InstancePersistenceException wrapper, the
        /// opposite of the constructor that takes that type.
        /// </summary>
        [DispId(16)]
        public InstancePersistenceException AsInstancePersistenceException()
        {
            return ClrUtils.Wrap<InstancePersistenceException>(_InstancePersistenceCommandException);
        }

        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InstancePersistenceCommandException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstancePersistenceCommandException);
        }

        /// <summary>
        /// Reports the wrapped exception's runtime type, whereas GetWrappedType uses base.GetType
        /// and returns this wrapper's own class.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _InstancePersistenceCommandException.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _InstancePersistenceCommandException;
        }

        /// <summary>
        /// Passes the wrapped exception to ClrUtils.AsPointer; AsClrObject and the implicit
        /// conversion to ClrObject likewise hand it to ClrUtils.AsClrObject.
        /// </summary>
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InstancePersistenceCommandException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InstancePersistenceCommandException);
        }
    }
}
