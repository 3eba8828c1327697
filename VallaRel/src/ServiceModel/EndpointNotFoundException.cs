/*
 * Wraps a System.ServiceModel.EndpointNotFoundException in a COM-visible class, and every member
 * forwards to the one private field that holds the wrapped exception. The constructors either
 * create a new underlying exception or adopt an existing one. The implicit operators move the same
 * object between the wrapper, the System type and ClrObject. Writes through HelpLink or Source
 * land on the wrapped instance, so any other holder of that exception sees them.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using VallaRel.Common;
using System.Collections;
namespace VallaRel.ServiceModel
{
    /// <summary>
    /// ClassInterface None means COM gets no generated class interface, so callers bind through the
    /// explicit DispId values below. The Guid fixes the COM class identity, and the two browsable
    /// attributes hide the class from designers and IntelliSense.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("E2A6AC7C-A211-47BA-824F-4808BC3EFBDB"), ClrObjectTypeCode(0x16436B5B), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class EndpointNotFoundException : IClrObject
    {
        /// <summary>
        /// No member checks this field for null, so a wrapper built over null throws
        /// NullReferenceException on the first member access.
        /// </summary>
        private System.ServiceModel.EndpointNotFoundException _EndpointNotFoundException;
        public EndpointNotFoundException(System.ServiceModel.EndpointNotFoundException endpointNotFoundException)
        {
            _EndpointNotFoundException = endpointNotFoundException;
        }

        public EndpointNotFoundException()
        {
            _EndpointNotFoundException =new System.ServiceModel.EndpointNotFoundException();
        }

        public EndpointNotFoundException(string message)
        {
            _EndpointNotFoundException =new System.ServiceModel.EndpointNotFoundException(message);
        }

        public EndpointNotFoundException(string message, Exception innerException)
        {
            _EndpointNotFoundException =new System.ServiceModel.EndpointNotFoundException(message, innerException);
        }

        /// <summary>
        /// Narrows a CommunicationException wrapper to this type: ClrUtils.UnWrap extracts the
        /// underlying System.ServiceModel.EndpointNotFoundException, which is then handed to the
        /// storing constructor.
        /// </summary>
        public EndpointNotFoundException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.EndpointNotFoundException>(communicationexception))
        {
        }

        /// <summary>
        /// A null System exception becomes a null wrapper, not a wrapper around null. Each non-null
        /// conversion builds a fresh wrapper, so two conversions of one exception are different
        /// objects that still compare equal through Equals.
        /// </summary>
        public static implicit operator EndpointNotFoundException(System.ServiceModel.EndpointNotFoundException endpointNotFoundException) => endpointNotFoundException != null? new  EndpointNotFoundException(endpointNotFoundException): null;
        public static implicit operator System.ServiceModel.EndpointNotFoundException ( EndpointNotFoundException endpointNotFoundException) => endpointNotFoundException?._EndpointNotFoundException;
        /// <summary>
        /// The unwrapped object is cast to System.ServiceModel.EndpointNotFoundException, so an
        /// object of another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator EndpointNotFoundException(ClrObject rObject) => rObject != null? new EndpointNotFoundException((System.ServiceModel.EndpointNotFoundException) rObject.UnwrapObject()): null;
        public static implicit operator ClrObject(EndpointNotFoundException endpointNotFoundException) => endpointNotFoundException?._EndpointNotFoundException.AsClrObject();

        /// <summary>
        /// COM late-bound callers reach members by these explicit DispId numbers, so changing an
        /// existing number breaks callers that already use it.
        /// </summary>
        [DispId(0)]
        public string Message => _EndpointNotFoundException.Message;
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data => _EndpointNotFoundException.Data.Wrap<VallaRel.Collections.IDictionary>();
        [DispId(2)]
        public Exception InnerException => _EndpointNotFoundException.InnerException;
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite => _EndpointNotFoundException.TargetSite;
        [DispId(4)]
        public string StackTrace => _EndpointNotFoundException.StackTrace;
        [DispId(5)]
        public string HelpLink {get => _EndpointNotFoundException.HelpLink; set => _EndpointNotFoundException.HelpLink =value;}
        [DispId(6)]
        public string Source {get => _EndpointNotFoundException.Source; set => _EndpointNotFoundException.Source =value;}
        [DispId(7)]
        public int HResult => _EndpointNotFoundException.HResult;
        [DispId(8)]
        public Exception GetBaseException() => _EndpointNotFoundException.GetBaseException();
        [DispId(9)]
        public override string ToString() => _EndpointNotFoundException.ToString();
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) =>  _EndpointNotFoundException.GetObjectData(info, context);
        /// <summary>
        /// Unwraps the argument before comparing, so a wrapper and the raw exception it holds
        /// compare on equal terms; GetHashCode below also delegates, keeping the two consistent.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _EndpointNotFoundException.Equals(obj.UnwrapObject());
        [DispId(12)]
        public bool Equals(ClrObject obj) => _EndpointNotFoundException.Equals(obj.UnwrapObject());
        [DispId(13)]
        public override int GetHashCode() => _EndpointNotFoundException.GetHashCode();
        [DispId(14)]
        public CommunicationException AsCommunicationException() =>  _EndpointNotFoundException.Wrap<CommunicationException>();
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => _EndpointNotFoundException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() => _EndpointNotFoundException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        /// <summary>
        /// Hides object.GetType to report the wrapped exception's type, while GetWrappedType
        /// returns the type of this wrapper class itself.
        /// </summary>
        [DispId(17)]
        public new Type GetType() => _EndpointNotFoundException.GetType();
        [DispId(18)]
        public Type GetWrappedType() => base.GetType();
        [DispId(19)]
        public new object Unwrap() => _EndpointNotFoundException;
        [DispId(20)]
        public IntPtr AsPointer() => _EndpointNotFoundException.AsPointer();
        [DispId(21)]
        public ClrObject AsClrObject() => _EndpointNotFoundException.AsClrObject();
    }
}
