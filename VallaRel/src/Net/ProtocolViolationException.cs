/*
 * Wraps a System.Net.ProtocolViolationException in a host-visible object whose members each carry
 * a dispatch id and forward to the single exception held in the field. The wrapper keeps no state
 * of its own; property reads and method calls go straight to that exception. The implicit
 * conversions move between the wrapper, the raw framework type and a ClrObject handle, and each
 * maps null to null. The As... methods show the same exception under its base class or interfaces
 * through ClrUtils.Wrap, while Unwrap and AsClrObject hand the raw object back.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Net
{
    /// <summary>
    /// Wraps System.Net.ProtocolViolationException so a host can build, inspect and pass it on.
    /// </summary>
    public class ProtocolViolationException : IClrObject
    {
        /// <summary>
        /// The only state. It is set once in a constructor and not reassigned here. If the adopting
        /// constructor gets null, every member that reads it throws NullReferenceException.
        /// </summary>
        private System.Net.ProtocolViolationException _ProtocolViolationException;
        /// <summary>
        /// Adopts an existing exception as is; the other constructors make a new one.
        /// </summary>
        public ProtocolViolationException(System.Net.ProtocolViolationException protocolViolationException)
        {
            _ProtocolViolationException = protocolViolationException;
        }
        public ProtocolViolationException()
        {
            // With no message, the framework supplies its own default message text.
            _ProtocolViolationException = new System.Net.ProtocolViolationException();
        }
        public ProtocolViolationException(string message)
        {
            _ProtocolViolationException = new System.Net.ProtocolViolationException(message);
        }
        /// <summary>
        /// Narrows a wrapped InvalidOperationException; the inner object must really be a
        /// ProtocolViolationException.
        /// </summary>
        public ProtocolViolationException(InvalidOperationException nvalidoperationexception)
            : this(ClrUtils.UnWrap<System.Net.ProtocolViolationException>(nvalidoperationexception))
        {
        }
        public static implicit operator ProtocolViolationException(System.Net.ProtocolViolationException protocolViolationException)
        {
            // The null check makes converting a null exception give a null wrapper rather than an
            // empty wrapper that would fail on first use.
            return protocolViolationException != null ? new ProtocolViolationException(protocolViolationException) : null;
        }
        public static implicit operator System.Net.ProtocolViolationException(ProtocolViolationException protocolViolationException)
        {
            // Hands back the same instance the wrapper holds, so a change made through either side
            // is seen by both.
            return protocolViolationException != null ? protocolViolationException._ProtocolViolationException : null;
        }
        /// <summary>
        /// A null handle gives a null wrapper instead of a failed cast.
        /// </summary>
        public static implicit operator ProtocolViolationException(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds an object of any other
            // type.
            return rObject != null ? new ProtocolViolationException((System.Net.ProtocolViolationException)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ProtocolViolationException protocolViolationException)
        {
            return protocolViolationException != null ? ClrUtils.AsClrObject(protocolViolationException._ProtocolViolationException) : null;
        }
        [DispId(0)]
        public string Message
        {
            get { return _ProtocolViolationException.Message; }
        }
        /// <summary>
        /// Wraps the exception's own Data dictionary, so entries added through it land on the
        /// exception.
        /// </summary>
        [DispId(1)]
        public IDictionary Data
        {
            get { return ClrUtils.Wrap<IDictionary>(_ProtocolViolationException.Data); }
        }
        [DispId(2)]
        public Exception InnerException
        {
            // Only an adopted exception can have an inner exception, because none of the
            // constructors here takes one.
            get { return (Exception)_ProtocolViolationException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return (MethodBase)_ProtocolViolationException.TargetSite; }
        }
        /// <summary>
        /// Stays null until the exception has been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get { return _ProtocolViolationException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink
        {
            // HelpLink and Source write through to the wrapped exception, so every wrapper of it
            // sees the change.
            get { return _ProtocolViolationException.HelpLink; }
            set { _ProtocolViolationException.HelpLink = value; }
        }
        [DispId(6)]
        public string Source
        {
            get { return _ProtocolViolationException.Source; }
            set { _ProtocolViolationException.Source = value; }
        }
        [DispId(7)]
        public int HResult
        {
            // There is no setter, so the host can only read the code the exception already
            // carries.
            get { return _ProtocolViolationException.HResult; }
        }
        [DispId(8)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            // The casts turn the wrapper arguments into the framework serialization types before
            // the exception writes its fields into the info.
            _ProtocolViolationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
        }
        [DispId(9)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to its innermost exception. With no inner
            // exception, the result wraps this same exception.
            return (Exception)_ProtocolViolationException.GetBaseException();
        }
        [DispId(10)]
        public override String ToString()
        {
            return _ProtocolViolationException.ToString();
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Exception equality is by reference, so this is true only when obj is, or wraps, the
            // very same exception instance.
            return _ProtocolViolationException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ProtocolViolationException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            // The hash comes from the held exception, so it agrees with the unwrapping Equals
            // above.
            return _ProtocolViolationException.GetHashCode();
        }
        [DispId(14)]
        public InvalidOperationException AsInvalidOperationException()
        {
            // Returns the same exception seen as its base type. No new exception object is
            // created.
            return ClrUtils.Wrap<InvalidOperationException>(_ProtocolViolationException);
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ProtocolViolationException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ProtocolViolationException);
        }
        [DispId(17)]
        new public Type GetType()
        {
            // Hides object.GetType so the host sees the framework exception type instead of the
            // wrapper's type.
            return (Type)_ProtocolViolationException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() here reports the wrapper class itself, which is the opposite of
            // GetType above.
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            // Returns the field itself, so it can be rethrown or passed to framework code as is.
            return _ProtocolViolationException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProtocolViolationException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProtocolViolationException);
        }
    }
}
