/*
 * Wraps a System.Messaging.MessageQueueException so its error details can be read through COM
 * dispatch or a ClrObject. The class implements only IClrObject and does not derive from
 * Exception, so it cannot be thrown or caught. A caller gets one from a library exception, from a
 * ClrObject or from an ExternalException wrapper, then reads the forwarded properties. Most
 * members cast the held exception up to System.Exception or ExternalException and forward the
 * call. The As methods offer the same exception under other interface types.
 */
using System;
using System.Messaging;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Messaging
{
    public class MessageQueueException : IClrObject
    {
        #region _ private members _

        /// <summary>
        /// Every property and method uses this field without a null check, so a wrapper built
        /// around null throws NullReferenceException on first use.
        /// </summary>
        private System.Messaging.MessageQueueException _MessageQueueException;

        #endregion _ private members _

        #region _ constructors _

        public MessageQueueException(System.Messaging.MessageQueueException messageQueueException)
        {
            _MessageQueueException = messageQueueException;
        }

        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap returns for the given
        /// wrapper. A caller holding the exception as an ExternalException wrapper can get its
        /// Message Queuing view this way.
        /// </summary>
        public MessageQueueException(VallaRel.Runtime.InteropServices.ExternalException externalexception) : this(ClrUtils.UnWrap<System.Messaging.MessageQueueException>(externalexception))
        {
        }

        #endregion _ constructors _

        #region _ implicit operators _

        public static implicit operator MessageQueueException(System.Messaging.MessageQueueException messageQueueException)
        {
            return messageQueueException != null ? new MessageQueueException(messageQueueException) : null;
        }

        public static implicit operator System.Messaging.MessageQueueException(MessageQueueException messageQueueException)
        {
            return messageQueueException != null ? messageQueueException._MessageQueueException : null;
        }

        public static implicit operator MessageQueueException(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is non-null and of a
            // different type. A null ClrObject gives null instead of a wrapper.
            return rObject != null ? new MessageQueueException((System.Messaging.MessageQueueException) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MessageQueueException messageQueueException)
        {
            return messageQueueException != null ? ClrUtils.AsClrObject(messageQueueException._MessageQueueException) : null;
        }

        #endregion _ implicit operators _

        #region _ Properties _

        /// <summary>
        /// This is the Message Queuing enumerated error code, separate from the integer ErrorCode
        /// and HResult inherited from the base classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Messaging.MessageQueueErrorCode MessageQueueErrorCode
        {
            get
            {
                return _MessageQueueException.MessageQueueErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Message
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).Message;
            }
        }

        /// <summary>
        /// ErrorCode is defined on ExternalException, so the field is cast to that base. The cast
        /// cannot fail because the library exception derives from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int ErrorCode
        {
            get
            {
                return ((System.Runtime.InteropServices.ExternalException)(_MessageQueueException)).ErrorCode;
            }
        }

        /// <summary>
        /// Passes the exception's own Data dictionary, not a copy, to ClrUtils.Wrap and returns the
        /// result typed as VallaRel.Collections.IDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)(_MessageQueueException)).Data);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Exception InnerException
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).InnerException;
            }
        }

        /// <summary>
        /// The library MethodBase is converted to the VallaRel.Reflection type on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string StackTrace
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).StackTrace;
            }
        }

        /// <summary>
        /// Setting HelpLink or Source writes to the library exception itself, so the new value is
        /// seen by every other holder of that exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string HelpLink
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).HelpLink;
            }
            set
            {
                ((System.Exception)(_MessageQueueException)).HelpLink = (value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string Source
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).Source;
            }
            set
            {
                ((System.Exception)(_MessageQueueException)).Source = (value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int HResult
        {
            get
            {
                return ((System.Exception)(_MessageQueueException)).HResult;
            }
        }

        #endregion _ Properties _

        #region _ Methods _

        /// <summary>
        /// Both parameters are VallaRel.Runtime.Serialization types. They are cast explicitly to
        /// the System.Runtime.Serialization types before Exception.GetObjectData adds the
        /// exception's state to info.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ((System.Exception)(_MessageQueueException))
                .GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _MessageQueueException.ToString();
        }

        /// <summary>
        /// Follows the InnerException chain of the library exception and returns the innermost
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Exception GetBaseException()
        {
            return ((System.Exception)(_MessageQueueException)).GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _MessageQueueException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueueException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _MessageQueueException.GetHashCode();
        }

        /// <summary>
        /// The As methods pass the same library exception to ClrUtils.Wrap with the target types
        /// ExternalException, ISerializable and _Exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices.ExternalException AsExternalException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ExternalException>(_MessageQueueException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MessageQueueException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MessageQueueException);
        }

        #endregion _ Methods _

        #region _ IClrObject Members _

        /// <summary>
        /// Declared new to hide object.GetType. Called through this class, it reports the library
        /// exception type, while a plain object reference still reports the wrapper's type, which
        /// is what GetWrappedType returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            return _MessageQueueException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _MessageQueueException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageQueueException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._MessageQueueException);
        }

        #endregion _ IClrObject Members _
    }
}
