/*
 * Wraps a framework System.Runtime.Remoting.RemotingException in a class that implements
 * IClrObject, so the exception can be handled through this library's object model. Each
 * constructor ends with one framework exception held in a private field, either adopted from the
 * caller or newly built. Every property and method forwards to that instance, converting results
 * into this library's wrapper types where they differ. The implicit operators move between the
 * wrapper, the raw framework exception and ClrObject, mapping null to null in both directions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting
{
    public class RemotingException : IClrObject
    {

        #region helper

        /// <summary>
        /// The single wrapped instance that every member reads or writes; no member checks it for
        /// null, so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Runtime.Remoting.RemotingException _RemotingException;

        #endregion


        #region constructor

        /// <summary>
        /// Adopts the given exception as is rather than copying it, so changes made through
        /// HelpLink or Source show up on the caller's object too.
        /// </summary>
        public RemotingException(System.Runtime.Remoting.RemotingException remotingException)
        {
            _RemotingException = remotingException;
        }

        public RemotingException()
        {
            _RemotingException = new System.Runtime.Remoting.RemotingException();
        }

        public RemotingException(string message)
        {
            _RemotingException = new System.Runtime.Remoting.RemotingException(message);
        }

        public RemotingException(string message, Exception InnerException)
        {
            _RemotingException = new System.Runtime.Remoting.RemotingException(message, InnerException);
        }

        /// <summary>
        /// Converts the SystemException argument to the framework RemotingException through
        /// ClrUtils.UnWrap and then chains to the adopting constructor, so no new framework
        /// exception is created here.
        /// </summary>
        public RemotingException(SystemException systemexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.RemotingException>(systemexception))
        {
        }
        #endregion


        #region operator

        /// <summary>
        /// Null stays null instead of yielding a wrapper around null, which would fail on its first
        /// member access.
        /// </summary>
        public static implicit operator RemotingException(System.Runtime.Remoting.RemotingException remotingException)
        {
            if (remotingException != null)
            {
                return new RemotingException(remotingException);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands back the wrapped instance itself, not a copy, so the result is the same object the
        /// wrapper reads from.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.RemotingException(RemotingException remotingException)
        {
            if (remotingException != null)
            {
                return remotingException._RemotingException;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException unless the ClrObject unwraps to a
        /// framework RemotingException.
        /// </summary>
        public static implicit operator RemotingException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RemotingException((System.Runtime.Remoting.RemotingException)rObject.Unwrap());
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(RemotingException remotingException)
        {
            if (remotingException != null)
            {
                return remotingException._RemotingException.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #endregion


        #region methods

        /// <summary>
        /// Each DispId fixes the dispatch identifier a late-bound COM caller uses for this member;
        /// here they run in declaration order from 0 through 21.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _RemotingException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return _RemotingException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _RemotingException.InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)_RemotingException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // StackTrace is null until the framework exception has actually been thrown, as
                // with the ones built fresh by the message constructors.
                return _RemotingException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _RemotingException.HelpLink;
            }

            set
            {
                _RemotingException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _RemotingException.Source;
            }

            set
            {
                _RemotingException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _RemotingException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _RemotingException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _RemotingException.ToString();
        }

        /// <summary>
        /// The serialization arguments are passed on to the framework exception. This depends on
        /// those VallaRel types converting to the System.Runtime.Serialization types.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _RemotingException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so comparing with another wrapper or with the raw
            // framework exception both reach the inner object; Exception does not override Equals,
            // so the result is true only when both refer to the same framework exception instance.
            return _RemotingException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _RemotingException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Forwards to the inner exception so that two wrappers that are Equal also give the
            // same hash code.
            return _RemotingException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            return _RemotingException.Wrap<SystemException>();
        }
        
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _RemotingException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _RemotingException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }
        
        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped framework exception,
            // converted to this library's Type.
            return _RemotingException.GetType().Wrap<Type>();
        }
        
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the runtime GetType, so this reports the wrapper class itself
            // rather than the framework exception.
            return base.GetType().Wrap<Type>();
        }
        
        [DispId(19)]
        public object Unwrap()
        {
            return _RemotingException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _RemotingException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _RemotingException.AsClrObject();
        }

        #endregion
    }
}
