/*
 * Wraps a System.Threading.Tasks.TaskSchedulerException so late-bound callers can create, read and
 * serialize it through fixed DispId numbers. Each constructor either adopts an existing exception
 * or builds a new one. Implicit conversions move between the raw exception, this wrapper and
 * ClrObject, and they map null to null. Properties and methods forward to the one wrapped
 * exception and cast results to the library's wrapper types. The As methods present that same
 * exception as one of its base types or interfaces.
 */
using System;
using System.Collections.Generic;

using System.Security;
using VallaRel;
using System.Runtime.Remoting;
using VallaRel.Runtime.Remoting;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;

namespace VallaRel.Threading.Tasks
{
    public class TaskSchedulerException : VallaRel.IClrObject
    {
        /// <summary>
        /// The exception every member reads and writes; the adopting constructor stores the
        /// reference as given, so values set through this wrapper are seen by any other holder of
        /// that exception.
        /// </summary>
        private System.Threading.Tasks.TaskSchedulerException _TaskSchedulerException;
        public TaskSchedulerException(System.Threading.Tasks.TaskSchedulerException taskSchedulerException)
            : base()
        {
            this._TaskSchedulerException = taskSchedulerException;
        }
        public TaskSchedulerException()
            : base()
        {
            this._TaskSchedulerException = new System.Threading.Tasks.TaskSchedulerException();
        }
        public TaskSchedulerException(string message)
            : base()
        {
            this._TaskSchedulerException = new System.Threading.Tasks.TaskSchedulerException(message);
        }
        /// <summary>
        /// Only the inner exception is supplied, so the new exception takes the default message
        /// provided by the runtime.
        /// </summary>
        public TaskSchedulerException(Exception innerException)
            : base()
        {
            this._TaskSchedulerException = new System.Threading.Tasks.TaskSchedulerException((System.Exception)innerException);
        }
        public TaskSchedulerException(string message, Exception innerException)
            : base()
        {
            this._TaskSchedulerException = new System.Threading.Tasks.TaskSchedulerException(message, (System.Exception)innerException);
        }
        public static implicit operator TaskSchedulerException(System.Threading.Tasks.TaskSchedulerException taskSchedulerException)
        {
            if (taskSchedulerException == null)
                return null;
            return new TaskSchedulerException(taskSchedulerException);
        }
        /// <summary>
        /// Returns the stored reference itself, so converting back yields the very exception the
        /// wrapper was built around.
        /// </summary>
        public static implicit operator System.Threading.Tasks.TaskSchedulerException(TaskSchedulerException taskSchedulerException)
        {
            if (taskSchedulerException == null)
                return null;
            return taskSchedulerException._TaskSchedulerException;
        }
        /// <summary>
        /// The cast throws if ClrUtils.UnwrapObject returns an object that is not a
        /// TaskSchedulerException.
        /// </summary>
        public static implicit operator TaskSchedulerException(VallaRel.ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new TaskSchedulerException((System.Threading.Tasks.TaskSchedulerException)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator VallaRel.ClrObject(TaskSchedulerException taskSchedulerException)
        {
            if (taskSchedulerException == null)
                return null;
            return taskSchedulerException._TaskSchedulerException.AsClrObject();
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return this._TaskSchedulerException.Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                return this._TaskSchedulerException.Data.Wrap<IDictionary>();
            }
        }

        /// <summary>
        /// Null when the exception was created without an inner exception.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)this._TaskSchedulerException.InnerException;
            }
        }

        /// <summary>
        /// TargetSite and StackTrace stay null until the exception has been thrown, because both
        /// come from the stack captured at the throw.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)this._TaskSchedulerException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return (string)this._TaskSchedulerException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return (string)this._TaskSchedulerException.HelpLink;
            }
            // Writes directly to the wrapped exception, so any other holder of it sees the new
            // value.
            set
            {
                this._TaskSchedulerException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return (string)this._TaskSchedulerException.Source;
            }
            set
            {
                this._TaskSchedulerException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return (int)this._TaskSchedulerException.HResult;
            }
        }

        /// <summary>
        /// Follows the InnerException chain of the wrapped exception to its innermost exception;
        /// with no inner exception, it returns the wrapped exception itself.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)this._TaskSchedulerException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString()
        {
            return this._TaskSchedulerException.ToString();
        }
        /// <summary>
        /// Casts both wrapper arguments to their System.Runtime.Serialization types and lets the
        /// wrapped exception write its state into info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._TaskSchedulerException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        /// <summary>
        /// Equals and GetHashCode both defer to the wrapped exception, so two wrappers around the
        /// same exception hash alike; the argument first goes through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return this._TaskSchedulerException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._TaskSchedulerException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return (int)this._TaskSchedulerException.GetHashCode();
        }

        /// <summary>
        /// Each As method passes the wrapped exception to Wrap, with one of its base types or
        /// interfaces as the target.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return this._TaskSchedulerException.Wrap<Exception>();
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return this._TaskSchedulerException.Wrap<ISerializable>();
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return this._TaskSchedulerException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }
        /// <summary>
        /// Reports the runtime type of the wrapped exception; GetWrappedType reports the type of
        /// this wrapper class instead.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_TaskSchedulerException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return this._TaskSchedulerException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return this._TaskSchedulerException.AsPointer();
        }
        [DispId(21)]
        public VallaRel.ClrObject AsClrObject()
        {
            return this._TaskSchedulerException.AsClrObject();
        }
    }
}
