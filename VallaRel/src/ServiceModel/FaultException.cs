/*
 * Wraps a System.ServiceModel.FaultException for COM callers, and every member forwards to one
 * private instance. The constructors mirror the System overloads: a reason string or FaultReason
 * with an optional FaultCode and action, or a MessageFault. Wrapper arguments such as FaultCode
 * are converted to their System types on the way in, and System results such as Code, Reason and
 * CreateMessageFault come back as wrappers. The implicit operators move the same object between
 * wrapper, System type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using System.ComponentModel;
using System.Reflection;

namespace VallaRel.ServiceModel
{
    [ClassInterface(ClassInterfaceType.None), Guid("891FD188-2B55-42C2-905A-55E3CCC3536F"), ClrObjectTypeCode(0x16452B69), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class FaultException : IClrObject
    {
        /// <summary>
        /// Holds the wrapped fault; a wrapper created over null throws NullReferenceException from
        /// every member.
        /// </summary>
        private System.ServiceModel.FaultException _FaultException;
        public FaultException(System.ServiceModel.FaultException faultException)
        {
            _FaultException = faultException;
        }

        public FaultException()
        {
            _FaultException =new System.ServiceModel.FaultException();
        }

        public FaultException(string reason)
        {
            _FaultException =new System.ServiceModel.FaultException(reason);
        }

        public FaultException(FaultReason reason)
        {
            _FaultException =new System.ServiceModel.FaultException(reason);
        }

        /// <summary>
        /// FaultCode's implicit operator turns the wrapper into the System code, so passing null
        /// gives the System constructor a null code.
        /// </summary>
        public FaultException(string reason, FaultCode code)
        {
            _FaultException =new System.ServiceModel.FaultException(reason, code);
        }

        public FaultException(FaultReason reason, FaultCode code)
        {
            _FaultException =new System.ServiceModel.FaultException(reason, code);
        }

        public FaultException(string reason, FaultCode code, string action)
        {
            _FaultException =new System.ServiceModel.FaultException(reason, code, action);
        }

        public FaultException(FaultReason reason, FaultCode code, string action)
        {
            _FaultException =new System.ServiceModel.FaultException(reason, code, action);
        }

        public FaultException(MessageFault fault)
        {
            _FaultException =new System.ServiceModel.FaultException(fault);
        }

        public FaultException(MessageFault fault, string action)
        {
            _FaultException =new System.ServiceModel.FaultException(fault, action);
        }

        /// <summary>
        /// Narrows a CommunicationException wrapper to a fault: ClrUtils.UnWrap extracts the
        /// System.ServiceModel.FaultException, which the first constructor then stores.
        /// </summary>
        public FaultException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.FaultException>(communicationexception))
        {
        }

        public static implicit operator FaultException(System.ServiceModel.FaultException faultException) => faultException != null? new  FaultException(faultException): null;
        public static implicit operator System.ServiceModel.FaultException ( FaultException faultException) => faultException?._FaultException;
        /// <summary>
        /// The unwrapped object is cast to System.ServiceModel.FaultException, which throws
        /// InvalidCastException if it is some other type.
        /// </summary>
        public static implicit operator FaultException(ClrObject rObject) => rObject != null? new FaultException((System.ServiceModel.FaultException) rObject.UnwrapObject()): null;
        public static implicit operator ClrObject(FaultException faultException) => faultException?._FaultException.AsClrObject();

        /// <summary>
        /// COM callers bind late by these explicit DispId numbers, so changing an existing number
        /// breaks callers that already use it.
        /// </summary>
        [DispId(0)]
        public string Action => _FaultException.Action;
        /// <summary>
        /// Each read converts the System code through FaultCode's implicit operator, producing a
        /// new wrapper or null.
        /// </summary>
        [DispId(1)]
        public FaultCode Code => _FaultException.Code;
        [DispId(2)]
        public string Message => _FaultException.Message;
        [DispId(3)]
        public FaultReason Reason => _FaultException.Reason;
        [DispId(4)]
        public VallaRel.Collections.IDictionary Data => _FaultException.Data.Wrap<VallaRel.Collections.IDictionary>();
        [DispId(5)]
        public Exception InnerException => _FaultException.InnerException;
        [DispId(6)]
        public VallaRel.Reflection.MethodBase TargetSite => _FaultException.TargetSite;
        [DispId(7)]
        public string StackTrace => _FaultException.StackTrace;
        [DispId(8)]
        public string HelpLink {get => _FaultException.HelpLink; set => _FaultException.HelpLink =value;}
        [DispId(9)]
        public string Source {get => _FaultException.Source; set => _FaultException.Source =value;}
        [DispId(10)]
        public int HResult => _FaultException.HResult;
        /// <summary>
        /// Returns the wrapped exception's MessageFault as the VallaRel MessageFault type.
        /// </summary>
        [DispId(11)]
        public MessageFault CreateMessageFault() => _FaultException.CreateMessageFault();
        [DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) =>  _FaultException.GetObjectData(info, context);
        [DispId(13)]
        public Exception GetBaseException() => _FaultException.GetBaseException();
        [DispId(14)]
        public override string ToString() => _FaultException.ToString();
        /// <summary>
        /// Unwraps the argument before delegating, so comparing a wrapper with the raw System fault
        /// it holds uses the System type's Equals; GetHashCode delegates too, keeping both in step.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj) => _FaultException.Equals(obj.UnwrapObject());
        [DispId(16)]
        public bool Equals(ClrObject obj) => _FaultException.Equals(obj.UnwrapObject());
        [DispId(17)]
        public override int GetHashCode() => _FaultException.GetHashCode();
        /// <summary>
        /// Passes the same underlying fault to Wrap to expose it through the CommunicationException
        /// wrapper, for callers that handle the base type.
        /// </summary>
        [DispId(18)]
        public CommunicationException AsCommunicationException() =>  _FaultException.Wrap<CommunicationException>();
        [DispId(19)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => _FaultException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        [DispId(20)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() => _FaultException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        /// <summary>
        /// Hides object.GetType to report the wrapped fault's runtime type; GetWrappedType returns
        /// this wrapper's own class.
        /// </summary>
        [DispId(21)]
        public new Type GetType() => _FaultException.GetType();
        [DispId(22)]
        public Type GetWrappedType() => base.GetType();
        [DispId(23)]
        public new object Unwrap() => _FaultException;
        [DispId(24)]
        public IntPtr AsPointer() => _FaultException.AsPointer();
        [DispId(25)]
        public ClrObject AsClrObject() => _FaultException.AsClrObject();
    }
}
