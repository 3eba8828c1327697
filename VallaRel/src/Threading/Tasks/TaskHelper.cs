/*
 * Exposes the static members of System.Threading.Tasks.Task as instance members of one object, so
 * late-bound callers can reach them through fixed DispId numbers. Non-generic calls cast the
 * wrapper arguments to their System types, call Task directly and cast the result back. Generic
 * overloads that take TResult at run time go instead through InvokeGenericMethod on a shared
 * ClrObject built lazily for the Task type. Overloads that take a callback pass Task.Run a plain
 * delegate built from it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.CompilerServices;


namespace VallaRel.Threading.Tasks
{
    public class TaskHelper
    {
        /// <summary>
        /// Created on the first read of _instance and reused by every generic call below; it is
        /// built from typeof(Task) and IntPtr.Zero, and each method invoked through it is static on
        /// Task.
        /// </summary>
        private static ClrObject _Instance;
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClrObject(typeof(System.Threading.Tasks.Task), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public GenericNullable CurrentId
        {
            get
            {
                // Task.CurrentId is null when read outside a running task; the nullable value is
                // wrapped as GenericNullable in both cases.
                return System.Threading.Tasks.Task.CurrentId.Wrap<GenericNullable>();
            }
        }

        [DispId(1)]
        public TaskFactory Factory
        {
            get
            {
                return (TaskFactory)System.Threading.Tasks.Task.Factory;
            }
        }

        [DispId(2)]
        public YieldAwaitable Yield()
        {
            // The cast uses the implicit conversion declared on the YieldAwaitable wrapper, which
            // stores the struct returned by Task.Yield.
            return (YieldAwaitable)System.Threading.Tasks.Task.Yield();
        }

        [DispId(3)]
        public void WaitAll(TaskArray tasks)
        {
            System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])tasks);
        }

        /// <summary>
        /// Returns false if not every task finished within the timeout; if a task faulted or was
        /// cancelled, Task.WaitAll throws an AggregateException instead.
        /// </summary>
        [DispId(4)]
        public bool WaitAll(TaskArray tasks, TimeSpan timeout)
        {
            return System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])tasks, (System.TimeSpan)timeout);
        }

        [DispId(5)]
        public bool WaitAll(TaskArray tasks, int millisecondsTimeout)
        {
            return System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])tasks, millisecondsTimeout);
        }

        [DispId(6)]
        public void WaitAll(TaskArray tasks, CancellationToken cancellationToken)
        {
            System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])tasks, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(7)]
        public bool WaitAll(TaskArray tasks, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])tasks, millisecondsTimeout, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// Returns the array index of a task that completed, for example 1 when the second of three
        /// tasks finishes first; the overloads with a timeout return -1 if none completes in time.
        /// </summary>
        [DispId(8)]
        public int WaitAny(TaskArray tasks)
        {
            return System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[])tasks);
        }

        [DispId(9)]
        public int WaitAny(TaskArray tasks, TimeSpan timeout)
        {
            return System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[])tasks, (System.TimeSpan)timeout);
        }

        /// <summary>
        /// If the token is cancelled before any task completes, Task.WaitAny throws
        /// OperationCanceledException instead of returning an index.
        /// </summary>
        [DispId(10)]
        public int WaitAny(TaskArray tasks, CancellationToken cancellationToken)
        {
            return System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[])tasks, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(11)]
        public int WaitAny(TaskArray tasks, int millisecondsTimeout)
        {
            return System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[])tasks, millisecondsTimeout);
        }

        [DispId(12)]
        public int WaitAny(TaskArray tasks, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[])tasks, millisecondsTimeout, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// The two type arrays mirror FromResult&lt;TResult&gt;(TResult), with TResult as both the
        /// type argument and the parameter type; for int and 5 the call yields a completed
        /// Task&lt;int&gt; holding 5.
        /// </summary>
        [DispId(13)]
        public GenericTask FromResult(Type TResult, object result)
        {
            return _instance.InvokeGenericMethod<GenericTask>("FromResult",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(TResult),ClrUtils.UnwrapObject(result));
        }

        [DispId(14)]
        public GenericTask FromResult(Type TResult, ClrObject result)
        {
            return _instance.InvokeGenericMethod<GenericTask>("FromResult",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(TResult),ClrUtils.UnwrapObject(result));
        }

        /// <summary>
        /// The action runs inside a lambda on the thread pool, so an exception it throws faults the
        /// returned task instead of escaping from Run.
        /// </summary>
        [DispId(15)]
        public Task Run(Action action)
        {
            return (Task)System.Threading.Tasks.Task.Run(() =>
            {
                action.Invoke();
            });
        }

        /// <summary>
        /// The token is checked only before the work starts: if it is already cancelled, the action
        /// never runs and the task ends cancelled. The action itself never receives the token.
        /// </summary>
        [DispId(16)]
        public Task Run(Action action, CancellationToken cancellationToken)
        {
            return (Task)System.Threading.Tasks.Task.Run(() =>
            {
                action.Invoke();
            }, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// Giving the open Func&lt;&gt; as the parameter type selects
        /// Run&lt;TResult&gt;(Func&lt;TResult&gt;), so the returned task carries the callback's
        /// TResult value.
        /// </summary>
        [DispId(17)]
        public GenericTask Run(Type TResult, GenericFunc function)
        {
            return _instance.InvokeGenericMethod<GenericTask>("Run",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(typeof(System.Func<>)),ClrUtils.UnwrapObject(function));
        }

        [DispId(18)]
        public GenericTask Run(Type TResult, GenericFunc function, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericTask>("Run",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(typeof(System.Func<>), typeof(System.Threading.CancellationToken)),ClrUtils.UnwrapObject(function),cancellationToken);
        }

        /// <summary>
        /// The callback is unwrapped and cast to Func&lt;Task&gt; inside the lambda, so a callback
        /// of another type faults the returned task instead of throwing here. Because the lambda
        /// returns a Task, the returned task completes only when that inner task does.
        /// </summary>
        [DispId(19)]
        public Task Run(GenericFunc function)
        {
            return (Task)System.Threading.Tasks.Task.Run(() =>
            {
                return ((System.Func<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(function)).Invoke();
            });
        }

        [DispId(20)]
        public Task Run(GenericFunc function, CancellationToken cancellationToken)
        {
            return (Task)System.Threading.Tasks.Task.Run(() =>
            {
                return ((System.Func<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(function)).Invoke();
            }, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(21)]
        public Task Delay(TimeSpan delay)
        {
            return (Task)System.Threading.Tasks.Task.Delay((System.TimeSpan)delay);
        }

        [DispId(22)]
        public Task Delay(TimeSpan delay, CancellationToken cancellationToken)
        {
            // Cancelling the token before the delay elapses ends the returned task in the
            // cancelled state.
            return (Task)System.Threading.Tasks.Task.Delay((System.TimeSpan)delay, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// A delay of -1 milliseconds waits without limit; Task.Delay rejects any other negative
        /// value with ArgumentOutOfRangeException.
        /// </summary>
        [DispId(23)]
        public Task Delay(int millisecondsDelay)
        {
            return (Task)System.Threading.Tasks.Task.Delay(millisecondsDelay);
        }

        [DispId(24)]
        public Task Delay(int millisecondsDelay, CancellationToken cancellationToken)
        {
            return (Task)System.Threading.Tasks.Task.Delay(millisecondsDelay, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(25)]
        public Task WhenAll(GenericIEnumerable tasks)
        {
            // The returned task completes once every task in the sequence has completed, and it
            // faults or cancels if any of them did.
            return (Task)System.Threading.Tasks.Task.WhenAll((System.Collections.Generic.IEnumerable<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(tasks));
        }

        [DispId(26)]
        public Task WhenAll(TaskArray tasks)
        {
            return (Task)System.Threading.Tasks.Task.WhenAll((System.Threading.Tasks.Task[])tasks);
        }

        /// <summary>
        /// Selects WhenAll&lt;TResult&gt; over a sequence of Task&lt;TResult&gt;, whose result is
        /// an array of the individual results, for example Task&lt;int[]&gt; for TResult int.
        /// </summary>
        [DispId(27)]
        public GenericTask WhenAll(Type TResult, GenericIEnumerable tasks)
        {
            return _instance.InvokeGenericMethod<GenericTask>("WhenAll",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)),tasks);
        }

        [DispId(28)]
        public GenericTask WhenAll(Type TResult, GenericArray tasks)
        {
            return _instance.InvokeGenericMethod<GenericTask>("WhenAll",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task<>)),tasks);
        }

        [DispId(29)]
        public GenericTask WhenAny(TaskArray tasks)
        {
            // Task.WhenAny yields a Task<Task> whose result is the first task to finish; wrapping
            // it as GenericTask lets the caller reach that inner task.
            return System.Threading.Tasks.Task.WhenAny((System.Threading.Tasks.Task[])tasks).Wrap<GenericTask>();
        }

        [DispId(30)]
        public GenericTask WhenAny(GenericIEnumerable tasks)
        {
            return System.Threading.Tasks.Task.WhenAny((System.Collections.Generic.IEnumerable<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(tasks)).Wrap<GenericTask>();
        }

        /// <summary>
        /// The result is the first Task&lt;TResult&gt; to complete, not that task's value.
        /// </summary>
        [DispId(31)]
        public GenericTask WhenAny(Type TResult, GenericArray tasks)
        {
            return _instance.InvokeGenericMethod<GenericTask>("WhenAny",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task<>)),tasks);
        }

        [DispId(32)]
        public GenericTask WhenAny(Type TResult, GenericIEnumerable tasks)
        {
            return _instance.InvokeGenericMethod<GenericTask>("WhenAny",ClrUtils.CreateTypeArray(TResult),ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)),tasks);
        }
    }
}
