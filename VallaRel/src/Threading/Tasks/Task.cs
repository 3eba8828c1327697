/*
 * Wraps a System.Threading.Tasks.Task in a class whose members carry fixed DispId numbers, so
 * callers working through ClrObject handles, untyped delegates and runtime Type values can create,
 * run, wait on and chain tasks. Every member forwards to the single wrapped task held in _Task.
 * Implicit conversions move values between this wrapper, the system task and ClrObject, which lets
 * most methods return a system task directly. Continuations without a result are built as lambdas
 * over the unwrapped delegate, while continuations returning TResult are resolved by name through
 * InvokeGenericMethod on the lazily cached _instance handle.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using SysTasks = System.Threading.Tasks;

namespace VallaRel.Threading.Tasks
{
    public class Task : IClrObject
    {
        /// <summary>
        /// The only state besides the _Instance cache; it is set once by a constructor and never
        /// reassigned, so every member reads the same underlying task.
        /// </summary>
        private System.Threading.Tasks.Task _Task;

        public Task(System.Threading.Tasks.Task task)
        {
            // Stores the given task as is, so a null argument is accepted here and only fails
            // later, when a member dereferences _Task.
            _Task = task;
        }

        public Task(Action action)
        {
            // The system Task constructor creates an unstarted task, so Start or RunSynchronously
            // must be called before Wait can return. Because action is captured by the lambda, a
            // null action throws only when the task body runs, which faults the task rather than
            // this constructor.
            _Task = new SysTasks.Task(() => action.Invoke());
        }

        public Task(Action action, CancellationToken cancellationToken)
        {
            _Task = new SysTasks.Task(() => action.Invoke(), cancellationToken);
        }

        public Task(Action action, SysTasks.TaskCreationOptions creationOptions)
        {
            _Task = new SysTasks.Task(() => action.Invoke(), creationOptions);
        }

        public Task(Action action, CancellationToken cancellationToken, SysTasks.TaskCreationOptions creationOptions)
        {
            _Task = new SysTasks.Task(() => action.Invoke(), cancellationToken, creationOptions);
        }


        /// <summary>
        /// Each conversion allocates a new wrapper, so two wrappers of the same system task are
        /// different objects; compare them with Equals, which delegates to the underlying task.
        /// </summary>
        public static implicit operator Task(SysTasks.Task task)
        {
            return task == null ? null : new Task(task);
        }

        /// <summary>
        /// Returns the stored task itself, so the round trip system task to wrapper to system task
        /// yields the original reference.
        /// </summary>
        public static implicit operator SysTasks.Task(Task task)
        {
            return task == null ? null : task._Task;
        }

        public static implicit operator Task(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Threading.Tasks.Task.
            return rObject == null ? null : new Task((System.Threading.Tasks.Task)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(Task task)
        {
            // Converts the underlying task, not this wrapper, so the ClrObject refers to the
            // system task.
            return task == null ? null : task._Task.AsClrObject();
        }

        /// <summary>
        /// Cache for _instance; null until the first generic ContinueWith call reads it.
        /// </summary>
        private ClrObject _Instance = null;
        /// <summary>
        /// Created on first read and reused afterwards. It comes from AsClrObject, which converts
        /// _Task, so InvokeGenericMethod calls made through it target the system task's own
        /// ContinueWith overloads.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = this.AsClrObject();

                return _Instance;
            }
        }

        /// <summary>
        /// DispId numbers identify members to late-bound callers, so renumbering or inserting
        /// members shifts the ids those callers expect.
        /// </summary>
        [DispId(0)]
        public int Id
        {
            get
            {
                return _Task.Id;
            }
        }

        [DispId(1)]
        public AggregateException Exception
        {
            get
            {
                // Null unless the task has faulted; when set, it collects the exceptions thrown by
                // the task body.
                return _Task.Exception;
            }
        }

        [DispId(2)]
        public SysTasks.TaskStatus Status
        {
            get
            {
                return _Task.Status;
            }
        }

        [DispId(3)]
        public bool IsCanceled
        {
            get
            {
                return _Task.IsCanceled;
            }
        }

        [DispId(4)]
        public bool IsCompleted
        {
            get
            {
                return _Task.IsCompleted;
            }
        }

        [DispId(5)]
        public SysTasks.TaskCreationOptions CreationOptions
        {
            get
            {
                return _Task.CreationOptions;
            }
        }

        [DispId(6)]
        public object AsyncState
        {
            get
            {
                return _Task.AsyncState;
            }
        }

        [DispId(7)]
        public ClrObject AsyncState_
        {
            get
            {
                // Same value as AsyncState, returned as a ClrObject handle for callers that cannot
                // take a plain object.
                return _Task.AsyncState.AsClrObject();
            }
        }

        [DispId(8)]
        public bool IsFaulted
        {
            get
            {
                return _Task.IsFaulted;
            }
        }

        [DispId(9)]
        public void Start()
        {
            // Throws InvalidOperationException if the task was already started or was not created
            // by a constructor, for example a task obtained from ContinueWith.
            _Task.Start();
        }

        [DispId(10)]
        public void Start(TaskScheduler scheduler)
        {
            // The scheduler parameter is this library's TaskScheduler type; it reaches the system
            // Start overload through a conversion to SysTasks.TaskScheduler.
            _Task.Start(scheduler);
        }

        [DispId(11)]
        public void RunSynchronously()
        {
            // Runs the task body on the calling thread and returns once it has finished.
            _Task.RunSynchronously();
        }

        [DispId(12)]
        public void RunSynchronously(TaskScheduler scheduler)
        {
            _Task.RunSynchronously(scheduler);
        }

        [DispId(13)]
        public void Dispose()
        {
            // The system task throws InvalidOperationException when disposed before it reaches a
            // completed, faulted or canceled state.
            _Task.Dispose();
        }

        [DispId(14)]
        public VallaRel.Runtime.CompilerServices.TaskAwaiter GetAwaiter()
        {
            // The system awaiter is turned into the library's TaskAwaiter by a conversion on that
            // type.
            return _Task.GetAwaiter();
        }

        [DispId(15)]
        public VallaRel.Runtime.CompilerServices.ConfiguredTaskAwaitable ConfigureAwait(bool continueOnCapturedContext)
        {
            return _Task.ConfigureAwait(continueOnCapturedContext);
        }

        [DispId(16)]
        public void Wait()
        {
            // Blocks until the task ends; a faulted or canceled task makes this throw
            // AggregateException.
            _Task.Wait();
        }

        [DispId(17)]
        public bool Wait(TimeSpan timeout)
        {
            // Returns false when the timeout passes first; the task keeps running.
            return _Task.Wait(timeout);
        }

        [DispId(18)]
        public void Wait(CancellationToken cancellationToken)
        {
            _Task.Wait(cancellationToken);
        }

        [DispId(19)]
        public bool Wait(int millisecondsTimeout)
        {
            // A value of -1 waits without limit, and 0 tests the state and returns immediately.
            return _Task.Wait(millisecondsTimeout);
        }

        [DispId(20)]
        public bool Wait(int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return _Task.Wait(millisecondsTimeout, cancellationToken);
        }

        [DispId(21)]
        public Task ContinueWith(GenericAction continuationAction)
        {
            // continuationAction is unwrapped and cast inside the lambda, so a delegate that is
            // not Action<Task> throws InvalidCastException only when the continuation runs,
            // faulting the returned task. The system task returned by ContinueWith becomes a
            // wrapper through the implicit conversion.
            return _Task.ContinueWith((obj) => ((Action<SysTasks.Task>)continuationAction.UnwrapObject())(obj));
        }

        [DispId(22)]
        public Task ContinueWith(GenericAction continuationAction, CancellationToken cancellationToken)
        {
            return _Task.ContinueWith((obj) => ((Action<SysTasks.Task>)continuationAction.UnwrapObject())(obj), cancellationToken);
        }

        [DispId(23)]
        public Task ContinueWith(GenericAction continuationAction, TaskScheduler scheduler)
        {
            return _Task.ContinueWith((obj) => ((Action<SysTasks.Task>)continuationAction.UnwrapObject())(obj), scheduler);
        }

        [DispId(24)]
        public Task ContinueWith(GenericAction continuationAction, SysTasks.TaskContinuationOptions continuationOptions)
        {
            return _Task.ContinueWith((obj) => ((Action<SysTasks.Task>)continuationAction.UnwrapObject())(obj), continuationOptions);
        }

        [DispId(25)]
        public Task ContinueWith(GenericAction continuationAction, CancellationToken cancellationToken, SysTasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _Task.ContinueWith((obj) => ((Action<SysTasks.Task>)continuationAction.UnwrapObject())(obj), cancellationToken, continuationOptions, scheduler);
        }

        [DispId(26)]
        public Task ContinueWith(GenericAction2 continuationAction, object state)
        {
            // Unlike the delegate, state is unwrapped right away, and the unwrapped value is what
            // the system task passes as the continuation's second argument. The delegate must be
            // an Action<Task, object>.
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject());
        }

        [DispId(27)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state)
        {
            // Same body as the object overload; the two differ only in which one the caller's
            // argument type selects.
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject());
        }

        [DispId(28)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, CancellationToken cancellationToken)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), cancellationToken);
        }

        [DispId(29)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, CancellationToken cancellationToken)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), cancellationToken);
        }

        [DispId(30)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, TaskScheduler scheduler)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), scheduler);
        }

        [DispId(31)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, TaskScheduler scheduler)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), scheduler);
        }

        [DispId(32)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, SysTasks.TaskContinuationOptions continuationOptions)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), continuationOptions);
        }

        [DispId(33)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, SysTasks.TaskContinuationOptions continuationOptions)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), continuationOptions);
        }

        [DispId(34)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, CancellationToken cancellationToken, SysTasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // Argument order matches the system overload: state, token, options, then scheduler.
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), cancellationToken, continuationOptions, scheduler);
        }

        [DispId(35)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, CancellationToken cancellationToken, SysTasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _Task.ContinueWith((arg1, arg2) => ((Action<SysTasks.Task, object>)continuationAction.UnwrapObject())(arg1, arg2), state.UnwrapObject(), cancellationToken, continuationOptions, scheduler);
        }

        [DispId(36)]
        public GenericTask ContinueWith(Type TResult, GenericFunc2 continuationFunction)
        {
            // The first type array supplies TResult as the generic argument. The second lists
            // parameter types for choosing among the ContinueWith<TResult> overloads, with the
            // open Func<,> standing in for the delegate type. Here the delegate is unwrapped at
            // call time, so the cast to the matching Func is left to InvokeGenericMethod.
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,>)), continuationFunction.UnwrapObject());
        }

        [DispId(37)]
        public GenericTask ContinueWith(Type TResult, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
        {
            // The parameter type list and the trailing argument list must stay the same length and
            // order: here Func<,> pairs with the unwrapped function and
            // System.Threading.CancellationToken with cancellationToken, picking
            // ContinueWith<TResult>(Func<Task, TResult>, CancellationToken).
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,>), typeof(System.Threading.CancellationToken)), continuationFunction.UnwrapObject(), cancellationToken);
        }

        [DispId(38)]
        public GenericTask ContinueWith(Type TResult, GenericFunc2 continuationFunction, TaskScheduler scheduler)
        {
            // The type list names SysTasks.TaskScheduler, while the argument passed is the
            // scheduler parameter as received.
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,>), typeof(SysTasks.TaskScheduler)), continuationFunction.UnwrapObject(), scheduler);
        }

        [DispId(39)]
        public GenericTask ContinueWith(Type TResult, GenericFunc2 continuationFunction, SysTasks.TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,>), typeof(SysTasks.TaskContinuationOptions)), continuationFunction.UnwrapObject(), continuationOptions);
        }

        [DispId(40)]
        public GenericTask ContinueWith(Type TResult, GenericFunc2 continuationFunction, CancellationToken cancellationToken, SysTasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // Four parameter types for four arguments, in the system order of function, token,
            // options, scheduler; adding an argument without its type entry changes which overload
            // is matched.
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,>), typeof(System.Threading.CancellationToken), typeof(SysTasks.TaskContinuationOptions), typeof(SysTasks.TaskScheduler)), continuationFunction.UnwrapObject(), cancellationToken, continuationOptions, scheduler);
        }

        [DispId(41)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, object state)
        {
            // Func<,,> selects the overloads whose delegate also takes a state object, and
            // typeof(object) matches the state argument, which is unwrapped before the call.
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object)), continuationFunction.UnwrapObject(), state.UnwrapObject());
        }

        [DispId(42)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, ClrObject state)
        {
            // Identical call to the object overload, so the state reaches the system task the same
            // way whichever overload the caller picks.
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object)), continuationFunction.UnwrapObject(), state.UnwrapObject());
        }

        [DispId(43)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, object state, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(System.Threading.CancellationToken)), continuationFunction.UnwrapObject(), state.UnwrapObject(), cancellationToken);
        }

        [DispId(44)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, ClrObject state, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(System.Threading.CancellationToken)), continuationFunction.UnwrapObject(), state.UnwrapObject(), cancellationToken);
        }

        [DispId(45)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, object state, TaskScheduler scheduler)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(SysTasks.TaskScheduler)), continuationFunction.UnwrapObject(), state.UnwrapObject(), scheduler);
        }

        [DispId(46)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, ClrObject state, TaskScheduler scheduler)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(SysTasks.TaskScheduler)), continuationFunction.UnwrapObject(), state.UnwrapObject(), scheduler);
        }

        [DispId(47)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, object state, SysTasks.TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(SysTasks.TaskContinuationOptions)), continuationFunction.UnwrapObject(), state.UnwrapObject(), continuationOptions);
        }

        [DispId(48)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, ClrObject state, SysTasks.TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(SysTasks.TaskContinuationOptions)), continuationFunction.UnwrapObject(), state.UnwrapObject(), continuationOptions);
        }

        [DispId(49)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, object state, CancellationToken cancellationToken, SysTasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // The longest overload: five parameter types paired with function, state, token,
            // options and scheduler, in that order.
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(System.Threading.CancellationToken), typeof(SysTasks.TaskContinuationOptions), typeof(SysTasks.TaskScheduler)), continuationFunction.UnwrapObject(), state.UnwrapObject(), cancellationToken, continuationOptions, scheduler);
        }

        [DispId(50)]
        public GenericTask ContinueWith(Type TResult, GenericFunc3 continuationFunction, ClrObject state, CancellationToken cancellationToken, SysTasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeGenericMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(object), typeof(System.Threading.CancellationToken), typeof(SysTasks.TaskContinuationOptions), typeof(SysTasks.TaskScheduler)), continuationFunction.UnwrapObject(), state.UnwrapObject(), cancellationToken, continuationOptions, scheduler);
        }

        [DispId(51)]
        public override string ToString()
        {
            return _Task.ToString();
        }

        [DispId(52)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped before comparing, so the underlying task is tested against the
            // unwrapped argument, never against the wrapper itself.
            return _Task.Equals(obj.UnwrapObject());
        }

        [DispId(53)]
        public bool Equals(ClrObject obj)
        {
            return _Task.Equals(obj.UnwrapObject());
        }

        [DispId(54)]
        public override int GetHashCode()
        {
            // Uses the underlying task's hash so that values equal under Equals, which also
            // compares the underlying task, get the same hash.
            return _Task.GetHashCode();
        }

        [DispId(55)]
        public IAsyncResult AsIAsyncResult()
        {
            return _Task.Wrap<IAsyncResult>();
        }

        [DispId(56)]
        public IDisposable AsIDisposable()
        {
            return _Task.Wrap<IDisposable>();
        }

        [DispId(57)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the runtime type of the underlying task instead of
            // this wrapper's.
            return _Task.GetType();
        }

        [DispId(58)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper object, the counterpart of the
            // GetType above.
            return base.GetType();
        }

        [DispId(59)]
        public object Unwrap()
        {
            // Gives the system task itself, the same reference the implicit conversion to
            // SysTasks.Task returns.
            return (object)_Task;
        }

        [DispId(60)]
        public IntPtr AsPointer()
        {
            return _Task.AsPointer();
        }

        [DispId(61)]
        public ClrObject AsClrObject()
        {
            // Converts the underlying task, so it produces the same handle as the implicit
            // conversion to ClrObject and the _instance cache.
            return _Task.AsClrObject();
        }
    }
}
