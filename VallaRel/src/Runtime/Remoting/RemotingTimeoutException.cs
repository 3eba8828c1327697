/*
 * Wraps a System.Runtime.Remoting RemotingTimeoutException so its details can be read and passed
 * around through this library's types. An instance either adopts an existing runtime exception or
 * builds a new one from a message and an optional inner exception. Either way, exactly one inner
 * exception is stored, and it is never swapped. Implicit operators convert to and from the raw
 * exception and a ClrObject, mapping null to null. The As... methods present the same exception
 * through other wrapper types.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting
{
    public class RemotingTimeoutException : IClrObject
    {
        /// <summary>
        /// Shared by all members. The HelpLink and Source setters write to this object itself, so
        /// anyone holding the raw exception sees those changes.
        /// </summary>
        private global::System.Runtime.Remoting.RemotingTimeoutException _RemotingTimeoutException;

        public RemotingTimeoutException(global::System.Runtime.Remoting.RemotingTimeoutException remotingTimeoutException)
        {
            this._RemotingTimeoutException = remotingTimeoutException;
        }

        public RemotingTimeoutException()
        {
            // Builds a new runtime exception whose message is whatever the parameterless runtime
            // constructor supplies.
            this._RemotingTimeoutException = new global::System.Runtime.Remoting.RemotingTimeoutException();
        }

        public RemotingTimeoutException(string message)
        {
            this._RemotingTimeoutException = new global::System.Runtime.Remoting.RemotingTimeoutException(message);
        }

        public RemotingTimeoutException(string message, Exception InnerException)
        {
            // message and InnerException go to the runtime constructor as given.
            this._RemotingTimeoutException = new global::System.Runtime.Remoting.RemotingTimeoutException(message, InnerException);
        }

        public RemotingTimeoutException(VallaRel.Runtime.Remoting.RemotingException remotingexception)
            : this(ClrUtils.UnWrap<System.Runtime.Remoting.RemotingTimeoutException>(remotingexception))
        {

        }

        public static implicit operator RemotingTimeoutException(global::System.Runtime.Remoting.RemotingTimeoutException remotingTimeoutException)
        {
            if (remotingTimeoutException != null)
            {
              // A null runtime exception converts to a null wrapper, never to a wrapper around
              // null.
              return new RemotingTimeoutException(remotingTimeoutException);
            }
            return null;
        }

        public static implicit operator global::System.Runtime.Remoting.RemotingTimeoutException(RemotingTimeoutException remotingTimeoutException)
        {
            if (remotingTimeoutException != null)
            {
                return (global::System.Runtime.Remoting.RemotingTimeoutException)remotingTimeoutException._RemotingTimeoutException;
            }
            return null;
        }

        public static implicit operator RemotingTimeoutException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A handle to anything other than a RemotingTimeoutException makes the cast throw
                // InvalidCastException.
                return new RemotingTimeoutException((global::System.Runtime.Remoting.RemotingTimeoutException)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }

        public static implicit operator ClrObject(RemotingTimeoutException remotingTimeoutException)
        {
            if (remotingTimeoutException != null)
            {
                return ClrUtils.AsClrObject(remotingTimeoutException._RemotingTimeoutException);
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _RemotingTimeoutException.Message;
            }
        }

        [DispId(1)]
        public Collections.IDictionary Data
        {
            get
            {
                // The exception's Data dictionary is passed through ClrUtils.Wrap on every read;
                // the wrapper keeps no copy.
                return (Collections.IDictionary)ClrUtils.Wrap<Collections.IDictionary>(_RemotingTimeoutException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
               // Casts the runtime inner exception to Exception on each read.
               return (Exception)_RemotingTimeoutException.InnerException;
            }
        }

        [DispId(3)]
        public Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_RemotingTimeoutException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _RemotingTimeoutException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _RemotingTimeoutException.HelpLink;
            }
            set
            {
                // Writes straight to the inner exception, so the change is visible through the raw
                // object and through any other wrapper that holds it.
                _RemotingTimeoutException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _RemotingTimeoutException.Source;
            }
            set
            {
                // Also writes through to the inner exception, like HelpLink.
                _RemotingTimeoutException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _RemotingTimeoutException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            // The runtime walks the inner-exception chain to its innermost exception, and that
            // result is cast to Exception.
            return (Exception)_RemotingTimeoutException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _RemotingTimeoutException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
           // info and context are passed to the inner exception unchanged.
           _RemotingTimeoutException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares the inner exception with the result of ClrUtils.UnwrapObject on the
            // argument, not with the argument itself.
            return _RemotingTimeoutException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _RemotingTimeoutException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Taken from the inner exception, matching Equals, which compares through the inner
            // exception.
            return _RemotingTimeoutException.GetHashCode();
        }

        [DispId(14)]
        public RemotingException AsRemotingException()
        {
            // AsRemotingException, AsISerializable and AsIException each hand the same inner
            // exception to ClrUtils.Wrap, under a different wrapper type.
            return ClrUtils.Wrap<RemotingException>(_RemotingTimeoutException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_RemotingTimeoutException);
        }

        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<Runtime.InteropServices._Exception>(_RemotingTimeoutException);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner exception's runtime type; GetWrappedType
            // below reports this wrapper's own type.
            return (Type)_RemotingTimeoutException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return this._RemotingTimeoutException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return (IntPtr)ClrUtils.AsPointer(this._RemotingTimeoutException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {

            return ClrUtils.AsClrObject(this._RemotingTimeoutException);
        }
    }
}
