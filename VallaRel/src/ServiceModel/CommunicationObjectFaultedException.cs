/*
 * Wraps a WCF CommunicationObjectFaultedException so late-bound callers can create one, read its
 * exception members and set HelpLink and Source, all through DispId-numbered members that forward
 * to one stored instance. The constructors either adopt an existing exception or build a new one
 * from the same arguments WCF takes. The class implements only IClrObject and is not itself an
 * Exception, so a caller that wants to throw it first converts it to the System type with the
 * implicit operator. The As* methods return views of the same exception as its base class and
 * interfaces.
 */
using VallaRel.Common;
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml;

namespace VallaRel.ServiceModel
{
    public class CommunicationObjectFaultedException : IClrObject
    {
        /// <summary>
        /// Every constructor assigns this field, and nothing replaces it afterwards.
        /// </summary>
        private System.ServiceModel.CommunicationObjectFaultedException _CommunicationObjectFaultedException;

        /// <summary>
        /// Adopts the given exception without a null check, so members that dereference the field
        /// then throw NullReferenceException.
        /// </summary>
        public CommunicationObjectFaultedException(System.ServiceModel.CommunicationObjectFaultedException communicationObjectFaultedException)
        {
            _CommunicationObjectFaultedException = communicationObjectFaultedException;
        }

        public CommunicationObjectFaultedException()
        {
            _CommunicationObjectFaultedException = new System.ServiceModel.CommunicationObjectFaultedException();
        }

        public CommunicationObjectFaultedException(string message)
        {
            _CommunicationObjectFaultedException = new System.ServiceModel.CommunicationObjectFaultedException(message);
        }

        /// <summary>
        /// innerException is a wrapper type, so it is cast to System.Exception before the WCF
        /// constructor stores it as InnerException.
        /// </summary>
        public CommunicationObjectFaultedException(string message, Exception innerException)
        {
            _CommunicationObjectFaultedException = new System.ServiceModel.CommunicationObjectFaultedException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// ClrUtils.UnWrap recovers the concrete exception from a wrapper typed as its base class,
        /// and the constructor then chains to the adopting constructor, so no new exception is
        /// created.
        /// </summary>
        public CommunicationObjectFaultedException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.CommunicationObjectFaultedException>(communicationexception))
        {
        }

        public static implicit operator CommunicationObjectFaultedException(System.ServiceModel.CommunicationObjectFaultedException communicationObjectFaultedException) => communicationObjectFaultedException != null ? new CommunicationObjectFaultedException(communicationObjectFaultedException) : null;
        public static implicit operator System.ServiceModel.CommunicationObjectFaultedException(CommunicationObjectFaultedException communicationObjectFaultedException) => communicationObjectFaultedException != null ? communicationObjectFaultedException._CommunicationObjectFaultedException : null;
        /// <summary>
        /// If the ClrObject holds another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator CommunicationObjectFaultedException(ClrObject rObject) => rObject != null ? new CommunicationObjectFaultedException((System.ServiceModel.CommunicationObjectFaultedException)rObject.UnwrapObject()) : null;
        public static implicit operator ClrObject(CommunicationObjectFaultedException communicationObjectFaultedException) => communicationObjectFaultedException != null ? ClrUtils.AsClrObject(communicationObjectFaultedException._CommunicationObjectFaultedException) : null;
        [DispId(0)]
        public string Message => _CommunicationObjectFaultedException.Message;
        /// <summary>
        /// Wrap runs on every read, so two reads can give two distinct wrapper objects.
        /// </summary>
        [DispId(1)]
        public IDictionary Data => _CommunicationObjectFaultedException.Data.Wrap<VallaRel.Collections.IDictionary>();
        [DispId(2)]
        public Exception InnerException => (Exception)_CommunicationObjectFaultedException.InnerException;
        [DispId(3)]
        public MethodBase TargetSite => (MethodBase)_CommunicationObjectFaultedException.TargetSite;
        /// <summary>
        /// Stays null until the wrapped exception has actually been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace => _CommunicationObjectFaultedException.StackTrace;
        /// <summary>
        /// The setters write straight through to the wrapped exception, so the new value shows up
        /// in its ToString and wherever the raw exception is passed.
        /// </summary>
        [DispId(5)]
        public string HelpLink { get=>_CommunicationObjectFaultedException.HelpLink; set=> _CommunicationObjectFaultedException.HelpLink=value; }
        [DispId(6)]
        public string Source { get=>_CommunicationObjectFaultedException.Source; set=> _CommunicationObjectFaultedException.Source=value; }
        [DispId(7)]
        public int HResult => _CommunicationObjectFaultedException.HResult;
        [DispId(8)]
        public Exception GetBaseException() => (Exception)_CommunicationObjectFaultedException.GetBaseException();
        [DispId(9)]
        public override string ToString()
        {
            return _CommunicationObjectFaultedException.ToString();
        }
        /// <summary>
        /// info and context are cast to their System.Runtime.Serialization types before WCF writes
        /// the exception's fields into info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _CommunicationObjectFaultedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _CommunicationObjectFaultedException.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _CommunicationObjectFaultedException.Equals(obj.UnwrapObject());
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return _CommunicationObjectFaultedException.GetHashCode();
        }
        /// <summary>
        /// This and the next two methods return the same exception as CommunicationException,
        /// ISerializable and _Exception, for callers that bind to those types.
        /// </summary>
        [DispId(14)]
        public CommunicationException AsCommunicationException()
        {
            return _CommunicationObjectFaultedException.Wrap<CommunicationException>();
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _CommunicationObjectFaultedException.Wrap<ISerializable>();
        }
        [DispId(16)]
        public _Exception AsIException()
        {
            return _CommunicationObjectFaultedException.Wrap<_Exception>();
        }
        /// <summary>
        /// This hides object.GetType: it reports the wrapped exception's type, while GetWrappedType
        /// returns this wrapper class.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_CommunicationObjectFaultedException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _CommunicationObjectFaultedException;
        }
        [DispId(20)]
        public IntPtr AsPointer() => _CommunicationObjectFaultedException.AsPointer();
        [DispId(21)]
        public ClrObject AsClrObject() => _CommunicationObjectFaultedException.AsClrObject();
    }
}
