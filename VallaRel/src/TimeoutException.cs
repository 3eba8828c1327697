/*
 * Wraps one System.TimeoutException for dispatch-based callers. Each member carries a DispId and
 * forwards to the held exception, converting results such as InnerException, TargetSite and Data
 * into this library's wrapper types. Constructors either adopt an existing exception or build a
 * new one from a message and an optional inner exception. The implicit operators convert among the
 * raw exception, this wrapper and ClrObject, with null mapping to null. The wrapper holds no state
 * of its own, so setting HelpLink or Source changes the underlying exception for every holder of
 * it.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System;

namespace VallaRel
{
    public class TimeoutException : IClrObject
    {
        /// <summary>
        /// The wrapped exception; a wrapper built from an existing exception holds that same
        /// object.
        /// </summary>
        private System.TimeoutException _TimeoutException;

        public TimeoutException(System.TimeoutException timeoutException)
        {
            this._TimeoutException = timeoutException;
        }

        public TimeoutException()
        {
            this._TimeoutException = new System.TimeoutException();
        }

        public TimeoutException(string message)
        {
            this._TimeoutException = new System.TimeoutException(message);
        }

        /// <summary>
        /// The inner exception wrapper is cast to System.Exception before being stored as the
        /// wrapped exception's InnerException.
        /// </summary>
        public TimeoutException(string message, Exception innerException)
        {
            this._TimeoutException = new System.TimeoutException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Recovers the specific exception from the general SystemException wrapper through
        /// ClrUtils.UnWrap, then adopts it like the first constructor.
        /// </summary>
        public TimeoutException(SystemException systemexception): this(ClrUtils.UnWrap<System.TimeoutException>(systemexception))
        {
        }

        public static implicit operator TimeoutException(System.TimeoutException timeoutException)
        {
            return timeoutException != null ? new TimeoutException(timeoutException) : (TimeoutException)null;
        }

        public static implicit operator System.TimeoutException(TimeoutException timeoutException)
        {
            return timeoutException != null ? timeoutException._TimeoutException : (System.TimeoutException)null;
        }

        /// <summary>
        /// The unwrapped object is cast to System.TimeoutException, so a ClrObject holding another
        /// kind of object throws InvalidCastException here.
        /// </summary>
        public static implicit operator TimeoutException(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new TimeoutException((System.TimeoutException)ClrUtils.UnwrapObject((object)rObject)) : (TimeoutException)null;
        }

        public static implicit operator ClrObject(TimeoutException timeoutException)
        {
            return timeoutException != null ? ClrUtils.AsClrObject((object)timeoutException._TimeoutException) : (ClrObject)null;
        }

        [DispId(0)]
        public string Message => this._TimeoutException.Message;

        [DispId(1)]
        public IDictionary Data => ClrUtils.Wrap<IDictionary>((object)this._TimeoutException.Data);

        [DispId(2)]
        public Exception InnerException => (Exception)this._TimeoutException.InnerException;

        [DispId(3)]
        public MethodBase TargetSite => (VallaRel.Reflection.MethodBase)this._TimeoutException.TargetSite;

        /// <summary>
        /// StackTrace is null until the exception has been thrown, so exceptions built by the
        /// message constructors report none.
        /// </summary>
        [DispId(4)]
        public string StackTrace => this._TimeoutException.StackTrace;

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._TimeoutException.HelpLink;
            }

            set
            {
                this._TimeoutException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return this._TimeoutException.Source;
            }

            set
            {
                this._TimeoutException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult => this._TimeoutException.HResult;

        /// <summary>
        /// Follows InnerException links to the innermost exception, returning the wrapped exception
        /// itself when it has no inner exception.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)this._TimeoutException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._TimeoutException.ToString();
        }

        /// <summary>
        /// Both arguments are cast to their System.Runtime.Serialization counterparts before the
        /// wrapped exception writes its state into info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._TimeoutException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// System.Exception does not override Equals, so this is reference equality on the wrapped
        /// exception: two wrappers of one exception are equal, but two exceptions with the same
        /// message are not.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return this._TimeoutException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._TimeoutException.Equals(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return this._TimeoutException.GetHashCode();
        }

        /// <summary>
        /// These views hand the same wrapped exception to ClrUtils.Wrap under a base class or
        /// interface type.
        /// </summary>
        [DispId(14)]
        public SystemException AsSystemException()
        {
            return ClrUtils.Wrap<SystemException>((object)this._TimeoutException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>((object)this._TimeoutException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>((object)this._TimeoutException);
        }

        /// <summary>
        /// GetType reports the wrapped exception's type, while GetWrappedType reports the runtime
        /// type of this wrapper class.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)this._TimeoutException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return (object)this._TimeoutException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)this._TimeoutException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)this._TimeoutException);
        }
    }
}
