/*
 * Wraps a System.ServiceModel.CommunicationException for dispatch-based callers, with every
 * property and method after the conversions forwarding to the one instance in
 * _CommunicationException. A wrapper is built either by adopting an existing framework exception
 * or by constructing a fresh one from a message and inner exception. Implicit conversions pass
 * between the wrapper, the framework type and ClrObject and turn null into null in each direction.
 * The As methods give the same exception back as a SystemException, ISerializable or _Exception
 * wrapper through ClrUtils.Wrap, which is also how the ActionNotSupportedException wrapper reaches
 * this class.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// The dispatch identifiers 0 to 21 must stay distinct and stable, because bound callers invoke
    /// members by number rather than by name.
    /// </summary>
    public class CommunicationException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; a null value makes each forwarding member fail with
        /// NullReferenceException.
        /// </summary>
        System.ServiceModel.CommunicationException _CommunicationException;

        /// <summary>
        /// Adopts the passed reference without copying the exception, and stores null if given
        /// null.
        /// </summary>
        public CommunicationException(System.ServiceModel.CommunicationException communicationException)
        {
            _CommunicationException = communicationException;
        }

        public CommunicationException()
        {
            _CommunicationException = new System.ServiceModel.CommunicationException();
        }

        public CommunicationException(string message)
        {
            _CommunicationException = new System.ServiceModel.CommunicationException(message);
        }

        public CommunicationException(string message, Exception innerException)
        {
            _CommunicationException = new System.ServiceModel.CommunicationException(message, innerException);
        }

        /// <summary>
        /// The SystemException wrapper is turned back into the framework exception with
        /// ClrUtils.UnWrap before the storing constructor keeps it.
        /// </summary>
        public CommunicationException(SystemException systemException)
            : this(ClrUtils.UnWrap<System.ServiceModel.CommunicationException>(systemException))
        {
        }

        /// <summary>
        /// Null in gives null out, so callers never receive a wrapper whose inner exception is
        /// missing.
        /// </summary>
        public static implicit operator CommunicationException(System.ServiceModel.CommunicationException communicationException)
        {
            if(communicationException != null)
            {
                return new CommunicationException(communicationException);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.CommunicationException(CommunicationException communicationException)
        {
            if(communicationException != null)
            {
                // The exact stored object comes back, making a round trip through the wrapper
                // identity preserving.
                return communicationException._CommunicationException;
            }

            return null;
        }

        public static implicit operator CommunicationException(ClrObject rObject)
        {
            if(rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is some other type than
                // CommunicationException.
                return new CommunicationException((System.ServiceModel.CommunicationException)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(CommunicationException communicationException)
        {
            if(communicationException != null)
            {
                return ClrUtils.AsClrObject(communicationException._CommunicationException);
            }

            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _CommunicationException.Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // Each read produces a fresh call to ClrUtils.Wrap over the exception's live Data
                // dictionary.
                return ClrUtils.Wrap<IDictionary>(_CommunicationException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _CommunicationException.InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return _CommunicationException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // Remains null for an exception that was created but never thrown.
                return _CommunicationException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _CommunicationException.HelpLink;
            }
            set
            {
                // Writes straight through to the wrapped exception, so every other wrapper of the
                // same object sees the new value.
                _CommunicationException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _CommunicationException.Source;
            }
            set
            {
                _CommunicationException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _CommunicationException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _CommunicationException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _CommunicationException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _CommunicationException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // obj is first passed through ClrUtils.UnwrapObject; since Exception keeps reference
            // equality, two wrappers of one exception are equal and share the forwarded hash code.
            return _CommunicationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _CommunicationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _CommunicationException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // Gives the base-type view that the SystemException constructor above reverses.
            return ClrUtils.Wrap<SystemException>(_CommunicationException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_CommunicationException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_CommunicationException);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Declared with new to hide object.GetType; it returns the wrapped exception's type,
            // not the wrapper's.
            return _CommunicationException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Returns this wrapper class's type via base.GetType().
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Hands out the stored exception reference, the same one the implicit conversion
            // returns.
            return _CommunicationException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CommunicationException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CommunicationException);
        }
    }
}
