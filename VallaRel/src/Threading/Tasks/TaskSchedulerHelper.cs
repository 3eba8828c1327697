/*
 * Exposes the static members of TaskScheduler to late-bound callers and wraps the arguments of its
 * UnobservedTaskException event. TaskSchedulerHelper hands out wrapped schedulers. It also adds
 * and removes handlers for that static event through ClrEventCallbacks.Instance, either by
 * function pointer or by delegate. UnobservedTaskExceptionEventArgs forwards every member to one
 * wrapped System.Threading.Tasks.UnobservedTaskExceptionEventArgs, so SetObserved on the wrapper
 * acts on that object.
 */
using System;

using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Threading.Tasks;


namespace VallaRel.Threading.Tasks
{
    public class TaskSchedulerHelper
    {

        [DispId(0)]
        public TaskScheduler Default
        {
            get
            {
                return (TaskScheduler)System.Threading.Tasks.TaskScheduler.Default;
            }
        }

        /// <summary>
        /// Inside a task running on a custom scheduler this returns that scheduler; elsewhere it
        /// returns the same scheduler as Default.
        /// </summary>
        [DispId(1)]
        public TaskScheduler Current
        {
            get
            {
                return (TaskScheduler)System.Threading.Tasks.TaskScheduler.Current;
            }
        }

        /// <summary>
        /// Registration is keyed on the event name string and the TaskScheduler type, so the string
        /// must match the CLR event name exactly; DelphiObject is passed along with the function
        /// pointer.
        /// </summary>
        [DispId(2)]
        public void Add_UnobservedTaskException(IntPtr DelphiObject,
                     IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterStaticEventCallBack("UnobservedTaskException", typeof(System.Threading.Tasks.TaskScheduler), DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal identifies the handler by its function pointer alone, so pass the same pointer
        /// that was given to Add.
        /// </summary>
        [DispId(3)]
        public void Remove_UnobservedTaskException(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("UnobservedTaskException", typeof(System.Threading.Tasks.TaskScheduler), FunctionPointer);
        }
        [DispId(4)]
        public void Add_UnobservedTaskException(IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterStaticEventCallBack("UnobservedTaskException", typeof(System.Threading.Tasks.TaskScheduler), DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes by delegate, so pass the same delegate that was registered through the delegate
        /// overload of Add.
        /// </summary>
        [DispId(5)]
        public void Remove_UnobservedTaskException(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("UnobservedTaskException", typeof(System.Threading.Tasks.TaskScheduler), ADelegate);
        }

        /// <summary>
        /// Throws InvalidOperationException when the calling thread has no current
        /// SynchronizationContext.
        /// </summary>
        [DispId(6)]
        public TaskScheduler FromCurrentSynchronizationContext()
        {
            return (TaskScheduler)System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
        }

    }

    public class UnobservedTaskExceptionEventArgs : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped arguments object; every member below reads or changes it.
        /// </summary>
        private System.Threading.Tasks.UnobservedTaskExceptionEventArgs _UnobservedTaskExceptionEventArgs;
        public UnobservedTaskExceptionEventArgs(System.Threading.Tasks.UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
            : base()
        {
            this._UnobservedTaskExceptionEventArgs = unobservedTaskExceptionEventArgs;
        }
        public UnobservedTaskExceptionEventArgs(AggregateException exception)
            : base()
        {
            this._UnobservedTaskExceptionEventArgs = new System.Threading.Tasks.UnobservedTaskExceptionEventArgs((System.AggregateException)exception);
        }
        /// <summary>
        /// Chains to the first constructor with the inner arguments taken out by UnWrap, so
        /// arguments that arrive as a general EventArgs wrapper can be rewrapped as this type.
        /// </summary>
        public UnobservedTaskExceptionEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Threading.Tasks.UnobservedTaskExceptionEventArgs>())
        {
        }
        public static implicit operator UnobservedTaskExceptionEventArgs(System.Threading.Tasks.UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            if (unobservedTaskExceptionEventArgs == null)
                return null;
            return new UnobservedTaskExceptionEventArgs(unobservedTaskExceptionEventArgs);
        }
        /// <summary>
        /// Returns the stored reference, so the object obtained this way is the same one
        /// SetObserved changes.
        /// </summary>
        public static implicit operator System.Threading.Tasks.UnobservedTaskExceptionEventArgs(UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            if (unobservedTaskExceptionEventArgs == null)
                return null;
            return unobservedTaskExceptionEventArgs._UnobservedTaskExceptionEventArgs;
        }
        /// <summary>
        /// The cast throws if ClrUtils.UnwrapObject yields something other than an
        /// UnobservedTaskExceptionEventArgs.
        /// </summary>
        public static implicit operator UnobservedTaskExceptionEventArgs(VallaRel.ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new UnobservedTaskExceptionEventArgs((System.Threading.Tasks.UnobservedTaskExceptionEventArgs)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator VallaRel.ClrObject(UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            if (unobservedTaskExceptionEventArgs == null)
                return null;
            return unobservedTaskExceptionEventArgs._UnobservedTaskExceptionEventArgs.AsClrObject();
        }

        /// <summary>
        /// Stays false until SetObserved has been called on the wrapped arguments.
        /// </summary>
        [DispId(0)]
        public bool Observed
        {
            get
            {
                return (bool)this._UnobservedTaskExceptionEventArgs.Observed;
            }
        }

        /// <summary>
        /// The AggregateException that holds the faults of the task whose exception went
        /// unobserved.
        /// </summary>
        [DispId(1)]
        public AggregateException Exception
        {
            get
            {
                return (AggregateException)this._UnobservedTaskExceptionEventArgs.Exception;
            }
        }

        /// <summary>
        /// Marks the exception as observed; a handler calls this so the runtime does not apply its
        /// policy for unobserved task exceptions.
        /// </summary>
        [DispId(2)]
        public void SetObserved()
        {
            this._UnobservedTaskExceptionEventArgs.SetObserved();
        }
        [DispId(3)]
        public override string ToString()
        {
            return this._UnobservedTaskExceptionEventArgs.ToString();
        }
        /// <summary>
        /// Equals and GetHashCode defer to the wrapped arguments, and the compared object first
        /// goes through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return (bool)this._UnobservedTaskExceptionEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._UnobservedTaskExceptionEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return (int)this._UnobservedTaskExceptionEventArgs.GetHashCode();
        }

        [DispId(7)]
        public EventArgs AsEventArgs()
        {
            return this._UnobservedTaskExceptionEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Reports the type of the wrapped arguments; GetWrappedType reports the type of this
        /// wrapper class instead.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_UnobservedTaskExceptionEventArgs.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return this._UnobservedTaskExceptionEventArgs;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return this._UnobservedTaskExceptionEventArgs.AsPointer();
        }
        [DispId(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return this._UnobservedTaskExceptionEventArgs.AsClrObject();
        }
    }
}
