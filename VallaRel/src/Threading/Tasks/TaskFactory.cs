/*
 * Lets COM and script callers use the Task Parallel Library's TaskFactory by wrapping one
 * System.Threading.Tasks.TaskFactory and forwarding its members to it. Overloads with a fixed
 * delegate shape hand TPL a lambda that unwraps the caller's GenericAction only when TPL invokes
 * it. Overloads whose result or argument types are chosen at run time go through the cached
 * ClrObject view and close the matching generic TPL method by reflection. Implicit conversions
 * move values between the wrapper, the raw factory and ClrObject, and map null to null in each
 * direction. The only state is the inner factory and its lazily built ClrObject view.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using VallaRel.Common;
namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Each wrapper holds one inner factory reference for its whole lifetime. The lambda-based
    /// overloads call it directly and the reflective ones reach it through _instance, so both paths
    /// see the same default token, options and scheduler.
    /// </summary>
    public class TaskFactory : IClrObject
    {
        /// <summary>
        /// This is the wrapped TPL factory. All behavior delegates to it, and it is assigned only
        /// in constructors.
        /// </summary>
        private System.Threading.Tasks.TaskFactory _TaskFactory;
        /// <summary>
        /// Backing store for the _instance property. It stays null until something reads _instance,
        /// so a wrapper that only uses the lambda-based overloads never builds it.
        /// </summary>
        private ClrObject _Instance = null;

        /// <summary>
        /// The given factory is adopted by reference, not copied, so state stays shared with the
        /// caller's instance. A null argument is stored as is and fails on first use.
        /// </summary>
        public TaskFactory(System.Threading.Tasks.TaskFactory taskFactory)
        {
            _TaskFactory = taskFactory;
        }

        /// <summary>
        /// A wrapper made this way reports a default CancellationToken, TaskCreationOptions.None
        /// and TaskContinuationOptions.None from its properties below.
        /// </summary>
        public TaskFactory()
        {
            // Uses TPL defaults: no cancellation token, no options, and the current scheduler at
            // the time each task is queued.
            _TaskFactory = new System.Threading.Tasks.TaskFactory();
        }

        /// <summary>
        /// Tasks created without an explicit token inherit this one. If it is canceled before such
        /// a task starts, TPL leaves that task Canceled instead of running it. Overloads that take
        /// their own token use it in place of this default.
        /// </summary>
        public TaskFactory(CancellationToken cancellationToken)
        {
            _TaskFactory = new System.Threading.Tasks.TaskFactory(cancellationToken);
        }

        /// <summary>
        /// The scheduler becomes the default for every task and continuation this factory creates
        /// without a scheduler argument. It replaces the rule of using whatever scheduler is
        /// current at queue time.
        /// </summary>
        public TaskFactory(TaskScheduler scheduler)
        {
            _TaskFactory = new System.Threading.Tasks.TaskFactory(scheduler);
        }

        /// <summary>
        /// The creation options become the default for StartNew and FromAsync calls below that take
        /// no options argument. The continuation options play the same role for the ContinueWhenAll
        /// and ContinueWhenAny overloads without one.
        /// </summary>
        public TaskFactory(System.Threading.Tasks.TaskCreationOptions creationOptions, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            _TaskFactory = new System.Threading.Tasks.TaskFactory(creationOptions, continuationOptions);
        }

        /// <summary>
        /// TPL validates the option values here and throws ArgumentOutOfRangeException for invalid
        /// creation or continuation flags.
        /// </summary>
        public TaskFactory(CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // All four factory defaults are fixed here at once, and every overload below that
            // omits one of them falls back to the matching value given here.
            _TaskFactory = new System.Threading.Tasks.TaskFactory(cancellationToken, creationOptions, continuationOptions, scheduler);
        }        

        /// <summary>
        /// A null factory maps to a null wrapper instead of a wrapper around null, so null passes
        /// through conversions unchanged.
        /// </summary>
        public static implicit operator VallaRel.Threading.Tasks.TaskFactory(System.Threading.Tasks.TaskFactory taskFactory)
        {
            // Each conversion builds a fresh wrapper. Converting the same TPL factory twice gives
            // two wrapper objects that share one inner factory, each with its own _instance cache.
            if (taskFactory != null)
                return new VallaRel.Threading.Tasks.TaskFactory(taskFactory);
            else
                return null;
        }

        /// <summary>
        /// This unwraps to the very same inner instance and allocates nothing. A null wrapper
        /// yields null.
        /// </summary>
        public static implicit operator System.Threading.Tasks.TaskFactory(VallaRel.Threading.Tasks.TaskFactory taskFactory)
        {
            // The stored field is returned as it is, so a wrapper built around null also converts
            // to null here, exactly like a null wrapper.
            if (taskFactory != null)
                return taskFactory._TaskFactory;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds something other than a TPL
        /// TaskFactory. Null maps to null.
        /// </summary>
        public static implicit operator VallaRel.Threading.Tasks.TaskFactory(ClrObject rObject)
        {
            // The null test is on the ClrObject reference itself. What it holds is only examined
            // by the cast on the next line.
            if (rObject != null)
                return new TaskFactory((System.Threading.Tasks.TaskFactory)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Wraps the inner factory, not this wrapper, so a round trip through ClrObject loses this
        /// wrapper instance but keeps the factory.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Threading.Tasks.TaskFactory taskFactory)
        {
            // Each conversion calls ClrUtils.AsClrObject afresh and does not read the _instance
            // cache.
            if (taskFactory != null)
                return VallaRel.Common.ClrUtils.AsClrObject(taskFactory._TaskFactory);
            else
                return null;
        }

        /// <summary>
        /// Lazily caches a ClrObject view of the inner factory, built once on first use. All
        /// reflection-based overloads go through it so that generic TPL methods can be closed over
        /// runtime Type arguments.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                // The cache is filled only when still null, so every later generic call reuses the
                // same ClrObject. Nothing ever resets it, which holds because _TaskFactory is set
                // only in constructors.
                if (_Instance == null)
                    _Instance = this.AsClrObject();
                return _Instance;
            }
        }

        #region TaskFactory_Methods

        /// <summary>
        /// DispId values are the stable COM dispatch numbers that late-bound clients may cache.
        /// Renumbering or reusing one breaks existing callers, so new members must take fresh
        /// numbers.
        /// </summary>
        [DispId(0)]
        public CancellationToken CancellationToken
        {
            get
            {
                // The factory's own settings are read live from the inner factory. They are the
                // defaults TPL applies when an overload omits the token, options or scheduler.
                return _TaskFactory.CancellationToken;
            }
        }
        /// <summary>
        /// The inner factory reports null when it was built without a scheduler, which TPL treats
        /// as a request to use the current scheduler at queue time. That value then goes through
        /// the wrapper cast below.
        /// </summary>
        [DispId(1)]
        public TaskScheduler Scheduler 
        {
            get
            {
                // TaskScheduler in this file resolves to the wrapper type in this namespace, not
                // the TPL one. The explicit cast converts the inner factory's scheduler into that
                // wrapper.
                return (VallaRel.Threading.Tasks.TaskScheduler)(_TaskFactory.Scheduler);
            }

        }
        /// <summary>
        /// These are the flags StartNew and FromAsync use when no creationOptions argument is
        /// given. A factory from the parameterless constructor reports TaskCreationOptions.None.
        /// </summary>
        [DispId(2)]
        public System.Threading.Tasks.TaskCreationOptions CreationOptions
        {
            get
            {
                return _TaskFactory.CreationOptions;
            }
        }
        /// <summary>
        /// Used by the ContinueWhenAll and ContinueWhenAny overloads that take no
        /// continuationOptions argument. A factory from the parameterless constructor reports
        /// TaskContinuationOptions.None.
        /// </summary>
        [DispId(3)]
        public System.Threading.Tasks.TaskContinuationOptions ContinuationOptions
        {
            get
            {
                return _TaskFactory.ContinuationOptions;
            }
        }


        #region StartNew
        /// <summary>
        /// The returned task is already scheduled. Callers wait on it or continue from it and must
        /// not call Start on it, which TPL rejects for tasks it has already started.
        /// </summary>
        [DispId(4)]
        public Task StartNew(Action action)
        {
            // The action is wrapped in a lambda, so a null action is not rejected here. It throws
            // only when the task runs, and the returned task ends up faulted instead of this call
            // throwing.
            return _TaskFactory.StartNew(() => action.Invoke());
        }
        /// <summary>
        /// If the token is already canceled, TPL returns a Canceled task and never invokes the
        /// action. Cancellation after the action starts only matters if the action watches the
        /// token itself, because the wrapping lambda does not pass it on.
        /// </summary>
        [DispId(5)]
        public Task StartNew(Action action, CancellationToken cancellationToken)
        {
            return _TaskFactory.StartNew(() => action.Invoke(), cancellationToken);
        }
        /// <summary>
        /// These creation options replace the factory's CreationOptions for this one task only.
        /// LongRunning, for example, hints that the default scheduler should use a dedicated thread
        /// instead of a thread-pool worker.
        /// </summary>
        [DispId(6)]
        public Task StartNew(Action action, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            return _TaskFactory.StartNew(() => action.Invoke(), creationOptions);
        }
        /// <summary>
        /// Every factory default is overridden here. The token, options and scheduler passed in
        /// apply to this task alone and leave the factory's settings untouched.
        /// </summary>
        [DispId(7)]
        public Task StartNew(Action action, CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            return _TaskFactory.StartNew(() => action.Invoke(), cancellationToken, creationOptions, scheduler);
        }
        /// <summary>
        /// The state is unwrapped once, right now, on the calling thread. The resulting object is
        /// what TPL passes to the task body as obj and what the finished task exposes as
        /// AsyncState.
        /// </summary>
        [DispId(8)]
        public Task StartNew(GenericAction action, object state)
        {
            // The delegate is unwrapped and cast inside the lambda, so it happens each time the
            // task body runs, on the task's thread. A GenericAction that is not an Action<object>
            // surfaces as a faulted task, not as an exception from StartNew.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state));
        }
        /// <summary>
        /// This is the same as the object-state overload. It exists so that COM dispatch can pick a
        /// distinct member when the state arrives as a ClrObject.
        /// </summary>
        [DispId(9)]
        public Task StartNew(GenericAction action, ClrObject state)
        {
            // The state argument is evaluated before StartNew is entered, whereas the action is
            // only unwrapped later inside the lambda, so the two are resolved at different times
            // and on different threads.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state));
        }
        [DispId(10)]
        public Task StartNew(GenericAction action, object state, CancellationToken cancellationToken)
        {
            // When the token is canceled before the task starts, the lambda never runs. The
            // GenericAction is then never unwrapped or cast, so an action of the wrong type goes
            // unnoticed in that case.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state), cancellationToken);
        }
        [DispId(11)]
        public Task StartNew(GenericAction action, ClrObject state, CancellationToken cancellationToken)
        {
            // This makes the same TPL call as DispId 10, with state declared as ClrObject.
            // Whatever UnwrapObject returns for it is what the task body receives.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state), cancellationToken);
        }
        [DispId(12)]
        public Task StartNew(GenericAction action, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options apply to this task only, and the unwrapped state still becomes the
            // task's AsyncState.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state), creationOptions);
        }
        [DispId(13)]
        public Task StartNew(GenericAction action, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This is the ClrObject-state twin of DispId 12. Its body is identical, so a change to
            // one should be mirrored in the other.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state), creationOptions);
        }
        [DispId(14)]
        public Task StartNew(GenericAction action, object state, CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            // This is the full form. Token, options and scheduler all come from the arguments and
            // none from the factory, so the factory's own settings have no effect on the resulting
            // task.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state), cancellationToken, creationOptions, scheduler);
        }
        [DispId(15)]
        public Task StartNew(GenericAction action, ClrObject state, CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            // This is the ClrObject-state twin of DispId 14, with the same five arguments
            // forwarded in the same order.
            return _TaskFactory.StartNew(obj => ((Action<object>)ClrUtils.UnwrapObject(action)).Invoke(obj), ClrUtils.UnwrapObject(state), cancellationToken, creationOptions, scheduler);
        }
        /// <summary>
        /// Example: StartNew(typeof(int), f) closes TPL's StartNew&lt;int&gt;(Func&lt;int&gt;). The
        /// returned task's Result is what f returns. Unlike the lambda overloads, the delegate is
        /// unwrapped here on the calling thread and passed where a Func&lt;int&gt; is expected.
        /// </summary>
        [DispId(16)]
        public GenericTask StartNew(Type TResult, GenericFunc function)
        {
            // Generic overloads cannot be called with a Type known only at run time, so the call
            // goes through reflection on the inner factory. The first array holds the generic type
            // arguments, here just TResult. The second array lists the parameter shapes that
            // select the StartNew overload, in order.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew", 
                ClrUtils.CreateTypeArray(TResult), 
                ClrUtils.CreateTypeArray(typeof(System.Func<>)),
                ClrUtils.UnwrapObject(function)
            );
        }
        /// <summary>
        /// The shape array holds one entry per value that follows it: Func&lt;&gt; for the function
        /// and CancellationToken for the token. Every reflective overload in this file keeps that
        /// count and order equal, and adding a value without a matching shape entry breaks the
        /// pairing.
        /// </summary>
        [DispId(17)]
        public GenericTask StartNew(Type TResult, GenericFunc function, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew", 
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<>), typeof(CancellationToken)),
                ClrUtils.UnwrapObject(function), cancellationToken
            );
        }
        /// <summary>
        /// This selects StartNew&lt;TResult&gt;(Func&lt;TResult&gt;, TaskCreationOptions). The
        /// options value goes in as the enum itself and needs no unwrapping.
        /// </summary>
        [DispId(18)]
        public GenericTask StartNew(Type TResult, GenericFunc function, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",                 
                ClrUtils.CreateTypeArray(TResult), 
                ClrUtils.CreateTypeArray(typeof(System.Func<>), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(function), creationOptions
            );
        }
        /// <summary>
        /// The shape array lists four parameter types for four values. TResult appears only in the
        /// generic-argument array, never among the values.
        /// </summary>
        [DispId(19)]
        public GenericTask StartNew(Type TResult, GenericFunc function, CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskCreationOptions), typeof(TaskScheduler)),
                ClrUtils.UnwrapObject(function), cancellationToken, creationOptions, scheduler
            );
        }
        /// <summary>
        /// Example: StartNew(typeof(string), f, s) closes
        /// StartNew&lt;string&gt;(Func&lt;object,string&gt;, object). TPL later calls f with the
        /// unwrapped s, and the task's Result is the string f returns.
        /// </summary>
        [DispId(20)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, object state)
        {
            // Func<,> takes object then TResult. This matches the TPL overload whose function
            // receives the state argument, and the typeof(object) entry selects that state
            // parameter.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state)
            );
        }
        /// <summary>
        /// This is identical to DispId 20 except for the declared state type. Both unwrap state the
        /// same way.
        /// </summary>
        [DispId(21)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, ClrObject state)
        {
            // The shape list is the same as DispId 20's because it describes TPL's parameters, not
            // this method's. A ClrObject state still matches the object parameter once unwrapped.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(22)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, object state, CancellationToken cancellationToken)
        {
            // CancellationToken is the third shape entry, after the state. The function receives
            // the state but never the token, so it cannot see cancellation unless it holds the
            // token some other way.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object), typeof(CancellationToken)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), cancellationToken
            );
        }
        [DispId(23)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, ClrObject state, CancellationToken cancellationToken)
        {
            // This mirrors DispId 22 with a ClrObject state. The token is forwarded as it is, with
            // no unwrapping.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object), typeof(CancellationToken)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), cancellationToken
            );
        }
        [DispId(24)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options entry sits after the state in both lists. Reordering only one of the two
            // would pair a value with the wrong parameter type.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), creationOptions
            );
        }
        [DispId(25)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 24 with a ClrObject state. The same options and state order
            // applies.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), creationOptions
            );
        }
        [DispId(26)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, object state, CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            // This is the widest StartNew shape: function, state, token, options and scheduler,
            // which gives five shape entries for five values, with TResult kept separate.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskCreationOptions), typeof(TaskScheduler)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), cancellationToken, creationOptions, scheduler
            );
        }
        [DispId(27)]
        public GenericTask StartNew(Type TResult, GenericFunc2 function, ClrObject state, CancellationToken cancellationToken, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            // This mirrors DispId 26 with a ClrObject state, and every value lines up with the
            // same five shape entries.
            return _instance.InvokeGenericMethod<GenericTask>(
                "StartNew",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Func<,>), typeof(object), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskCreationOptions), typeof(TaskScheduler)),
                ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), cancellationToken, creationOptions, scheduler
            );
        }
        #endregion
        #region FromAsync
        /// <summary>
        /// asyncResult is unwrapped to System.IAsyncResult immediately, on the calling thread. TPL
        /// then waits for it to complete, calls the lambda with that same IAsyncResult, and faults
        /// the returned task if the end method throws.
        /// </summary>
        [DispId(28)]
        public Task FromAsync(IAsyncResult asyncResult, GenericAction endMethod)
        {
            // The end method is resolved lazily inside the lambda, which TPL calls once the async
            // operation completes. A wrong delegate type therefore faults the task rather than
            // failing here.
            return _TaskFactory.FromAsync(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult), obj=>((Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj));
        }
        /// <summary>
        /// TPL accepts only some creation options for FromAsync and throws
        /// ArgumentOutOfRangeException for others, such as LongRunning.
        /// </summary>
        [DispId(29)]
        public Task FromAsync(IAsyncResult asyncResult, GenericAction endMethod, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            return _TaskFactory.FromAsync(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult), obj => ((Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj), creationOptions);
        }
        /// <summary>
        /// The scheduler only runs the end-method callback. The asynchronous operation behind
        /// asyncResult was started elsewhere and is unaffected by it.
        /// </summary>
        [DispId(30)]
        public Task FromAsync(IAsyncResult asyncResult, GenericAction endMethod, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            return _TaskFactory.FromAsync(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult), obj => ((System.Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj), creationOptions, scheduler);
        }
        /// <summary>
        /// TPL supplies its own AsyncCallback as arg1 and the unwrapped state as arg2. The begin
        /// method must invoke that callback when the operation completes, or the returned task
        /// never finishes.
        /// </summary>
        [DispId(31)]
        public Task FromAsync(GenericFunc3 beginMethod, GenericAction endMethod, object state)
        {
            // Begin and end delegates are both unwrapped inside lambdas, so they are resolved only
            // when TPL invokes them. TPL calls the begin method synchronously within this
            // FromAsync call, so a bad begin delegate throws here.
            return _TaskFactory.FromAsync(
                (arg1, arg2) => ((Func<System.AsyncCallback, object, System.IAsyncResult>)ClrUtils.UnwrapObject(beginMethod)).Invoke(arg1, arg2),
                obj => ((Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(32)]
        public Task FromAsync(GenericFunc3 beginMethod, GenericAction endMethod, ClrObject state)
        {
            // This matches DispId 31 except that state arrives as a ClrObject. The begin lambda
            // still receives whatever UnwrapObject produced for it as its object argument.
            return _TaskFactory.FromAsync(
                (arg1, arg2) => ((Func<System.AsyncCallback, object, System.IAsyncResult>)ClrUtils.UnwrapObject(beginMethod)).Invoke(arg1, arg2),
                obj => ((Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(33)]
        public Task FromAsync(GenericFunc3 beginMethod, GenericAction endMethod, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The creation options apply to the returned task. As with DispId 29, TPL rejects
            // options it does not support for FromAsync before calling the begin method.
            return _TaskFactory.FromAsync(
                (arg1, arg2) => ((Func<System.AsyncCallback, object, System.IAsyncResult>)ClrUtils.UnwrapObject(beginMethod)).Invoke(arg1, arg2),
                obj => ((Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj),
                ClrUtils.UnwrapObject(state), creationOptions
            );
        }
        [DispId(34)]
        public Task FromAsync(GenericFunc3 beginMethod, GenericAction endMethod, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 33 with a ClrObject state. Both delegates are still resolved
            // lazily inside their lambdas.
            return _TaskFactory.FromAsync(
                (arg1, arg2) => ((Func<System.AsyncCallback, object, System.IAsyncResult>)ClrUtils.UnwrapObject(beginMethod)).Invoke(arg1, arg2),
                obj => ((Action<System.IAsyncResult>)ClrUtils.UnwrapObject(endMethod)).Invoke(obj),
                ClrUtils.UnwrapObject(state), creationOptions
            );
        }
        /// <summary>
        /// Example: with TArg1 = typeof(string) this closes
        /// FromAsync&lt;string&gt;(Func&lt;string,AsyncCallback,object,IAsyncResult&gt;,
        /// Action&lt;IAsyncResult&gt;, string, object). TPL calls the begin delegate with arg1 as
        /// its first argument.
        /// </summary>
        [DispId(35)]
        public Task FromAsync(Type TArg1, GenericFunc4 beginMethod, GenericAction endMethod, object arg1, object state)
        {
            // FromAsync with a typed argument is generic in TArg1, so it has to go through
            // reflection. Func<,,,> stands for Func<TArg1, AsyncCallback, object, IAsyncResult>.
            // TArg1 appears both as the generic argument and as the parameter shape of arg1.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Action<>), TArg1, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(36)]
        public Task FromAsync(Type TArg1, GenericFunc4 beginMethod, GenericAction endMethod, ClrObject arg1, ClrObject state)
        {
            // Each of the four values lines up with one shape: the begin method with Func<,,,>,
            // the end method with Action<>, arg1 with TArg1 and state with object.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Action<>), TArg1, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(37)]
        public Task FromAsync(Type TArg1, GenericFunc4 beginMethod, GenericAction endMethod, object arg1, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options entry is appended last in both the shape list and the values, following
            // TPL's parameter order.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Action<>), TArg1, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(38)]
        public Task FromAsync(Type TArg1, GenericFunc4 beginMethod, GenericAction endMethod, ClrObject arg1, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 37 with ClrObject arguments. The shapes still use TArg1 for
            // arg1, because they describe TPL's parameters.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Action<>), TArg1, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(39)]
        public Task FromAsync(Type TArg1, Type TArg2, GenericFunc5 beginMethod, GenericAction endMethod, object arg1, object arg2, object state)
        {
            // This takes two argument types, so Func<,,,,> has five slots: TArg1, TArg2,
            // AsyncCallback, object and IAsyncResult. Generic arguments and shape entries must
            // stay in the same TArg order as the values.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Action<>), TArg1, TArg2, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(40)]
        public Task FromAsync(Type TArg1, Type TArg2, GenericFunc5 beginMethod, GenericAction endMethod, ClrObject arg1, ClrObject arg2, ClrObject state)
        {
            // Example: TArg1 = typeof(string) and TArg2 = typeof(int) close FromAsync<string,int>.
            // The begin method is expected as Func<string,int,AsyncCallback,object,IAsyncResult>,
            // with arg1 passed as the string and arg2 as the int.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Action<>), TArg1, TArg2, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(41)]
        public Task FromAsync(Type TArg1, Type TArg2, GenericFunc5 beginMethod, GenericAction endMethod, object arg1, object arg2, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options entry follows state, giving six shapes for six values.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Action<>), TArg1, TArg2, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(42)]
        public Task FromAsync(Type TArg1, Type TArg2, GenericFunc5 beginMethod, GenericAction endMethod, ClrObject arg1, ClrObject arg2, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 41 with ClrObject arguments and the same six-entry shape list.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Action<>), TArg1, TArg2, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(43)]
        public Task FromAsync(Type TArg1, Type TArg2, Type TArg3, GenericFunc6 beginMethod, GenericAction endMethod, object arg1, object arg2, object arg3, object state)
        {
            // This takes three argument types, so Func<,,,,,> has six slots. It is the largest
            // begin shape that TaskFactory.FromAsync offers.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Action<>), TArg1, TArg2, TArg3, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(44)]
        public Task FromAsync(Type TArg1, Type TArg2, Type TArg3, GenericFunc6 beginMethod, GenericAction endMethod, ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject state)
        {
            // arg1, arg2 and arg3 are unwrapped independently and in order. Their runtime types
            // are expected to fit TArg1, TArg2 and TArg3 so that the reflective call can bind
            // them.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Action<>), TArg1, TArg2, TArg3, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(45)]
        public Task FromAsync(Type TArg1, Type TArg2, Type TArg3, GenericFunc6 beginMethod, GenericAction endMethod, object arg1, object arg2, object arg3, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This has seven shapes for seven values: begin, end, three typed arguments, state and
            // options.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Action<>), TArg1, TArg2, TArg3, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(46)]
        public Task FromAsync(Type TArg1, Type TArg2, Type TArg3, GenericFunc6 beginMethod, GenericAction endMethod, ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 45 with ClrObject arguments. The generic-argument array still
            // lists the three TArg types in order.
            return _instance.InvokeGenericMethod<Task>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Action<>), TArg1, TArg2, TArg3, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        /// <summary>
        /// Example: FromAsync(typeof(int), ar, end) closes FromAsync&lt;int&gt;(IAsyncResult,
        /// Func&lt;IAsyncResult,int&gt;). The task's Result is what end returns once ar completes.
        /// </summary>
        [DispId(47)]
        public GenericTask FromAsync(Type TResult, IAsyncResult asyncResult, GenericFunc2 endMethod)
        {
            // For result-returning FromAsync, TResult is the only generic argument. Func<,> is the
            // end method taking IAsyncResult and returning TResult.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.IAsyncResult), typeof(Func<,>)),
                asyncResult,
                ClrUtils.UnwrapObject(endMethod)
            );
        }
        [DispId(48)]
        public GenericTask FromAsync(Type TResult, IAsyncResult asyncResult, GenericFunc2 endMethod, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options entry is the third shape, after the IAsyncResult and the end function.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.IAsyncResult), typeof(Func<,>), typeof(System.Threading.Tasks.TaskCreationOptions)),
                asyncResult,
                ClrUtils.UnwrapObject(endMethod),
                creationOptions
            );
        }
        [DispId(49)]
        public GenericTask FromAsync(Type TResult, IAsyncResult asyncResult, GenericFunc2 endMethod, System.Threading.Tasks.TaskCreationOptions creationOptions, TaskScheduler scheduler)
        {
            // With a scheduler, the end function runs as a task on that scheduler once the
            // operation completes.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.IAsyncResult), typeof(Func<,>), typeof(System.Threading.Tasks.TaskCreationOptions), typeof(TaskScheduler)),
                asyncResult,
                ClrUtils.UnwrapObject(endMethod),
                creationOptions,
                scheduler
            );
        }
        [DispId(50)]
        public GenericTask FromAsync(Type TResult, GenericFunc3 beginMethod, GenericFunc2 endMethod, object state)
        {
            // Func<,,> is the begin method taking AsyncCallback and object and returning
            // IAsyncResult. The end method shape Func<,> returns TResult.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(Func<,>), typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(51)]
        public GenericTask FromAsync(Type TResult, GenericFunc3 beginMethod, GenericFunc2 endMethod, ClrObject state)
        {
            // The state travels through the begin call. TPL passes it as the begin method's object
            // argument, and the finished task exposes it as AsyncState.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(Func<,>), typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(52)]
        public GenericTask FromAsync(Type TResult, GenericFunc3 beginMethod, GenericFunc2 endMethod, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options come last, after state, in both the shape list and the values.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(Func<,>), typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(53)]
        public GenericTask FromAsync(Type TResult, GenericFunc3 beginMethod, GenericFunc2 endMethod, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 52 with a ClrObject state.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,>), typeof(Func<,>), typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(54)]
        public GenericTask FromAsync(Type TArg1, Type TResult, GenericFunc4 beginMethod, GenericFunc2 endMethod, object arg1, object state)
        {
            // The generic argument order is TArg1 then TResult, matching TPL's
            // FromAsync<TArg1,TResult>. Swapping the two Type parameters changes which overload is
            // closed.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Func<,>), TArg1, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(55)]
        public GenericTask FromAsync(Type TArg1, Type TResult, GenericFunc4 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject state)
        {
            // Example: TArg1 = typeof(string) and TResult = typeof(long) close
            // FromAsync<string,long>. The begin method is
            // Func<string,AsyncCallback,object,IAsyncResult> and the end method is
            // Func<IAsyncResult,long>.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Func<,>), TArg1, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(56)]
        public GenericTask FromAsync(Type TArg1, Type TResult, GenericFunc4 beginMethod, GenericFunc2 endMethod, object arg1, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // Five shapes describe five values. TResult shapes nothing directly, because it
            // reaches the parameters only through the open Func<,> of the end method.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Func<,>), TArg1, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(57)]
        public GenericTask FromAsync(Type TArg1, Type TResult, GenericFunc4 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 56 with ClrObject arguments.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,>), typeof(Func<,>), TArg1, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(58)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TResult, GenericFunc5 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object state)
        {
            // The generic arguments are TArg1, TArg2 and TResult, in TPL's declaration order.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Func<,>), TArg1, TArg2, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(59)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TResult, GenericFunc5 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject state)
        {
            // The shape order puts the begin and end functions first, then the typed arguments and
            // state. The generic-argument array instead puts TResult last.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Func<,>), TArg1, TArg2, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(60)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TResult, GenericFunc5 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // The options entry is the sixth shape, after state.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Func<,>), TArg1, TArg2, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(61)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TResult, GenericFunc5 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 60 with ClrObject arguments.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,>), typeof(Func<,>), TArg1, TArg2, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(62)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TArg3, Type TResult, GenericFunc6 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object arg3, object state)
        {
            // The generic arguments are TArg1, TArg2, TArg3 and TResult. This is the largest
            // FromAsync arity TPL provides.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Func<,>), TArg1, TArg2, TArg3, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(63)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TArg3, Type TResult, GenericFunc6 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject state)
        {
            // Six values follow the two arrays and six shape entries describe them: begin, end,
            // the three typed arguments and state.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Func<,>), TArg1, TArg2, TArg3, typeof(object)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state)
            );
        }
        [DispId(64)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TArg3, Type TResult, GenericFunc6 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object arg3, object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This is the widest FromAsync form, with seven shapes and seven values once options
            // are added.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Func<,>), TArg1, TArg2, TArg3, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        [DispId(65)]
        public GenericTask FromAsync(Type TArg1, Type TArg2, Type TArg3, Type TResult, GenericFunc6 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // This mirrors DispId 64 with ClrObject arguments.
            return _instance.InvokeGenericMethod<GenericTask>("FromAsync",
                ClrUtils.CreateTypeArray(TArg1, TArg2, TArg3, TResult),
                ClrUtils.CreateTypeArray(typeof(Func<,,,,,>), typeof(Func<,>), TArg1, TArg2, TArg3, typeof(object), typeof(System.Threading.Tasks.TaskCreationOptions)),
                ClrUtils.UnwrapObject(beginMethod),
                ClrUtils.UnwrapObject(endMethod),
                ClrUtils.UnwrapObject(arg1),
                ClrUtils.UnwrapObject(arg2),
                ClrUtils.UnwrapObject(arg3),
                ClrUtils.UnwrapObject(state),
                creationOptions
            );
        }
        #endregion
        #region ContinueWhenAll
        /// <summary>
        /// The continuation runs once, after every antecedent has finished in any state. It
        /// receives the antecedents as a Task[] and can inspect each task's Status or Exception.
        /// </summary>
        [DispId(66)]
        public Task ContinueWhenAll(TaskArray tasks, GenericAction continuationAction)
        {
            // TaskArray converts implicitly to Task[] here. TPL throws ArgumentException right
            // away for an empty array or one with a null element.
            return _TaskFactory.ContinueWhenAll(tasks, obj => ((Action<System.Threading.Tasks.Task[]>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj));
        }
        /// <summary>
        /// If the token is canceled before the continuation runs, the continuation ends Canceled
        /// without calling the action. The antecedent tasks are not affected.
        /// </summary>
        [DispId(67)]
        public Task ContinueWhenAll(TaskArray tasks, GenericAction continuationAction, CancellationToken cancellationToken)
        {
            return _TaskFactory.ContinueWhenAll(tasks, obj => ((Action<System.Threading.Tasks.Task[]>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj), cancellationToken);
        }
        /// <summary>
        /// TPL rejects the NotOn and OnlyOn continuation flags for multi-task continuations with
        /// ArgumentOutOfRangeException, so only the other flags are usable here.
        /// </summary>
        [DispId(68)]
        public Task ContinueWhenAll(TaskArray tasks, GenericAction continuationAction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            return _TaskFactory.ContinueWhenAll(tasks, obj => ((Action<System.Threading.Tasks.Task[]>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj), continuationOptions);
        }

        /// <summary>
        /// The scheduler decides where the continuation action runs. The antecedents keep whatever
        /// schedulers started them.
        /// </summary>
        [DispId(69)]
        public Task ContinueWhenAll(TaskArray tasks, GenericAction continuationAction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _TaskFactory.ContinueWhenAll(tasks, obj => ((Action<System.Threading.Tasks.Task[]>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj), cancellationToken, continuationOptions, scheduler);
        }
        [DispId(70)]
        public Task ContinueWhenAll(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction)
        {
            // The antecedents are Task<TAntecedentResult>, so the continuation is
            // Action<Task<TAntecedentResult>[]>. The shape list names Task<> and Action<> open
            // because their arguments come from TAntecedentResult.
            return _instance.InvokeGenericMethod<Task>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>)),
                tasks, ClrUtils.UnwrapObject(continuationAction)
            );
        }
        [DispId(71)]
        public Task ContinueWhenAll(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction, CancellationToken cancellationToken)
        {
            // Example: TAntecedentResult = typeof(int) closes ContinueWhenAll<int>. The
            // continuation receives the antecedents as Task<int> values whose Result it can read.
            return _instance.InvokeGenericMethod<Task>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>), typeof(CancellationToken)),
                tasks, ClrUtils.UnwrapObject(continuationAction), cancellationToken
            );
        }
        [DispId(72)]
        public Task ContinueWhenAll(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            // The options entry follows the action. The same NotOn and OnlyOn restriction applies
            // as in DispId 68.
            return _instance.InvokeGenericMethod<Task>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>), typeof(System.Threading.Tasks.TaskContinuationOptions)),
                tasks, ClrUtils.UnwrapObject(continuationAction), continuationOptions
            );
        }
        [DispId(73)]
        public Task ContinueWhenAll(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // There are five shapes for five values, and only TAntecedentResult is a generic
            // argument.
            return _instance.InvokeGenericMethod<Task>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskContinuationOptions), typeof(TaskScheduler)),
                tasks, ClrUtils.UnwrapObject(continuationAction), cancellationToken, continuationOptions, scheduler
            );
        }
        [DispId(74)]
        public GenericTask ContinueWhenAll(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction)
        {
            // The continuation returns TResult, so the result is a GenericTask. The antecedent
            // array here is untyped Task[], and it is unwrapped before the reflective call.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction)
            );
        }
        [DispId(75)]
        public GenericTask ContinueWhenAll(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
        {
            // Example: TResult = typeof(string) closes ContinueWhenAll<string>(Task[],
            // Func<Task[],string>). The function sees all antecedents, and the string it returns
            // becomes the Result.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>), typeof(CancellationToken)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction), cancellationToken
            );
        }
        [DispId(76)]
        public GenericTask ContinueWhenAll(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            // The options entry follows the function, and multi-task continuation flags are
            // restricted as in DispId 68.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>), typeof(System.Threading.Tasks.TaskContinuationOptions)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction), continuationOptions
            );
        }
        [DispId(77)]
        public GenericTask ContinueWhenAll(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // The token, options and scheduler are all forwarded. Only the continuation is
            // affected by them.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskContinuationOptions), typeof(TaskScheduler)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction), cancellationToken, continuationOptions, scheduler
            );
        }
        [DispId(78)]
        public GenericTask ContinueWhenAll(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction)
        {
            // Two generic arguments are given, antecedent result first and continuation result
            // second, following TPL's ContinueWhenAll<TAntecedentResult,TResult>.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>)),
                tasks, ClrUtils.UnwrapObject(continuationFunction)
            );
        }
        [DispId(79)]
        public GenericTask ContinueWhenAll(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
        {
            // Example: TAntecedentResult = typeof(int) and TResult = typeof(double) close
            // ContinueWhenAll<int,double>. The function takes the Task<int> antecedents and
            // returns a double, which becomes the Result of the returned task.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>), typeof(CancellationToken)),
                tasks, ClrUtils.UnwrapObject(continuationFunction), cancellationToken
            );
        }
        [DispId(80)]
        public GenericTask ContinueWhenAll(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            // The options entry comes third in the shape list, after Task<> and Func<,>.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>), typeof(System.Threading.Tasks.TaskContinuationOptions)),
                tasks, ClrUtils.UnwrapObject(continuationFunction), continuationOptions
            );
        }
        [DispId(81)]
        public GenericTask ContinueWhenAll(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // This is the widest ContinueWhenAll form: five shapes, with both generic arguments
            // supplied in order.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAll",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskContinuationOptions), typeof(TaskScheduler)),
                tasks, ClrUtils.UnwrapObject(continuationFunction), cancellationToken, continuationOptions, scheduler
            );
        }
        #endregion
        #region ContinueWhenAny
        [DispId(82)]
        public Task ContinueWhenAny(TaskArray tasks, GenericAction continuationAction)
        {
            // The continuation receives the single task that finished first, not the array. The
            // remaining tasks keep running and are not canceled.
            return _TaskFactory.ContinueWhenAny(tasks, obj => ((Action<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj));
        }
        /// <summary>
        /// If the token is canceled before any antecedent finishes, the continuation is canceled
        /// and the action never sees a winner.
        /// </summary>
        [DispId(83)]
        public Task ContinueWhenAny(TaskArray tasks, GenericAction continuationAction, CancellationToken cancellationToken)
        {
            return _TaskFactory.ContinueWhenAny(tasks, obj => ((Action<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj), cancellationToken);
        }
        /// <summary>
        /// The same flag restriction as ContinueWhenAll applies. TPL rejects the NotOn and OnlyOn
        /// continuation options here too.
        /// </summary>
        [DispId(84)]
        public Task ContinueWhenAny(TaskArray tasks, GenericAction continuationAction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            return _TaskFactory.ContinueWhenAny(tasks, obj => ((Action<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj), continuationOptions);
        }

        /// <summary>
        /// Only the continuation runs on the given scheduler. The token cancels the continuation
        /// alone, never the antecedents.
        /// </summary>
        [DispId(85)]
        public Task ContinueWhenAny(TaskArray tasks, GenericAction continuationAction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _TaskFactory.ContinueWhenAny(tasks, obj => ((Action<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(continuationAction)).Invoke(obj), cancellationToken, continuationOptions, scheduler);
        }
        [DispId(86)]
        public GenericTask ContinueWhenAny(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction)
        {
            // This is the reflective counterpart of DispId 82 that returns TResult. Func<,> takes
            // the winning Task and returns TResult.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction)
            );
        }
        [DispId(87)]
        public GenericTask ContinueWhenAny(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
        {
            // Example: TResult = typeof(bool) closes ContinueWhenAny<bool>(Task[],
            // Func<Task,bool>). The function runs once, with the first antecedent to complete.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>), typeof(CancellationToken)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction), cancellationToken
            );
        }
        [DispId(88)]
        public GenericTask ContinueWhenAny(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            // The options entry follows the function, and the NotOn and OnlyOn flags are rejected
            // as in DispId 84.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>), typeof(System.Threading.Tasks.TaskContinuationOptions)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction), continuationOptions
            );
        }
        [DispId(89)]
        public GenericTask ContinueWhenAny(Type TResult, TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // This has five shapes for five values. The function still receives only the first
            // completed task.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.Threading.Tasks.Task[]), typeof(Func<,>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskContinuationOptions), typeof(TaskScheduler)),
                ClrUtils.UnwrapObject(tasks), ClrUtils.UnwrapObject(continuationFunction), cancellationToken, continuationOptions, scheduler
            );
        }
        [DispId(90)]
        public GenericTask ContinueWhenAny(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction)
        {
            // The antecedents are typed Task<TAntecedentResult>, so the continuation gets the
            // first finished Task<TAntecedentResult> and can read its Result.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>)),
                tasks,ClrUtils.UnwrapObject(continuationFunction)
            );
        }
        [DispId(91)]
        public GenericTask ContinueWhenAny(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
        {
            // Example: typeof(int) and typeof(string) close ContinueWhenAny<int,string>. The
            // function receives one Task<int>, and its string result becomes the Result of the
            // returned task.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>), typeof(CancellationToken)),
                tasks, ClrUtils.UnwrapObject(continuationFunction), cancellationToken
            );
        }
        [DispId(92)]
        public GenericTask ContinueWhenAny(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            // The options entry is the third shape, after Task<> and Func<,>.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>), typeof(System.Threading.Tasks.TaskContinuationOptions)),
                tasks, ClrUtils.UnwrapObject(continuationFunction), continuationOptions
            );
        }
        [DispId(93)]
        public GenericTask ContinueWhenAny(Type TAntecedentResult, Type TResult, GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // This is the widest typed ContinueWhenAny form, with both generic arguments in TPL's
            // order.
            return _instance.InvokeGenericMethod<GenericTask>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TAntecedentResult, TResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Func<,>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskContinuationOptions), typeof(TaskScheduler)),
                tasks, ClrUtils.UnwrapObject(continuationFunction), cancellationToken, continuationOptions, scheduler
            );
        }
        [DispId(94)]
        public Task ContinueWhenAny(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction)
        {
            // Returns a plain Task because the continuation is an action. The generic argument is
            // only TAntecedentResult.
            return _instance.InvokeGenericMethod<Task>(
                "ContinueWhenAny",
                ClrUtils.CreateTypeArray(TAntecedentResult),
                ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>)),
                tasks, ClrUtils.UnwrapObject(continuationAction)
            );
        }
        [DispId(95)]
        public Task ContinueWhenAny(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction, CancellationToken cancellationToken)
        {
            // Example: typeof(int) closes ContinueWhenAny<int>(Task<int>[], Action<Task<int>>).
            // The action runs once, with the first Task<int> to complete.
            return _instance.InvokeGenericMethod<Task>(
               "ContinueWhenAny",
               ClrUtils.CreateTypeArray(TAntecedentResult),
               ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>), typeof(CancellationToken)),
               tasks, ClrUtils.UnwrapObject(continuationAction), cancellationToken
            );
        }
        [DispId(96)]
        public Task ContinueWhenAny(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction, System.Threading.Tasks.TaskContinuationOptions continuationOptions)
        {
            // The options entry follows the action, with the same multi-task flag restriction as
            // the other ContinueWhenAny overloads.
            return _instance.InvokeGenericMethod<Task>(
               "ContinueWhenAny",
               ClrUtils.CreateTypeArray(TAntecedentResult),
               ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>), typeof(System.Threading.Tasks.TaskContinuationOptions)),
               tasks, ClrUtils.UnwrapObject(continuationAction), continuationOptions
            );
        }
        [DispId(97)]
        public Task ContinueWhenAny(Type TAntecedentResult, GenericArray tasks, GenericAction continuationAction, CancellationToken cancellationToken, System.Threading.Tasks.TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            // The token, options and scheduler are forwarded unchanged. The returned task is a
            // plain Task because the action produces no value.
            return _instance.InvokeGenericMethod<Task>(
               "ContinueWhenAny",
               ClrUtils.CreateTypeArray(TAntecedentResult),
               ClrUtils.CreateTypeArray(typeof(Task<>), typeof(Action<>), typeof(CancellationToken), typeof(System.Threading.Tasks.TaskContinuationOptions), typeof(TaskScheduler)),
               tasks, ClrUtils.UnwrapObject(continuationAction), cancellationToken, continuationOptions, scheduler
           );
        }
        #endregion
        #endregion

        #region Object_Methods

        /// <summary>
        /// TaskFactory does not override ToString, so this yields the inner factory's type name
        /// rather than anything about its settings.
        /// </summary>
        [DispId(98)]
        public override String ToString()
        {
            return _TaskFactory.ToString();
        }

        /// <summary>
        /// Equality is decided by the inner factories. The argument is unwrapped first, so a raw
        /// TaskFactory, a ClrObject holding it, or another wrapper can compare equal.
        /// </summary>
        [DispId(99)]
        public override bool Equals(object obj)
        {
            // TaskFactory inherits object.Equals, so the comparison is by reference. Two factories
            // with identical settings are not equal, and only the same inner instance matches.
            return _TaskFactory.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This makes the same comparison as the object overload, under its own DispId for an
        /// argument typed as ClrObject.
        /// </summary>
        [DispId(100)]
        public bool Equals(ClrObject obj)
        {
            return _TaskFactory.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner factory so it stays consistent with Equals above.
        /// </summary>
        [DispId(101)]
        public override int GetHashCode()
        {
            // This is the inner factory's identity hash, so it is the same for every wrapper
            // around that one factory.
            return _TaskFactory.GetHashCode();
        }


        /// <summary>
        /// This hides object.GetType with a non-virtual method, so COM and script callers see the
        /// inner factory's type. C# code holding this wrapper statically also gets the inner type,
        /// while code holding it as object still gets the wrapper type.
        /// </summary>
        [DispId(102)]
        public Type GetType()
        {
            return _TaskFactory.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and reports the runtime type of this
        /// wrapper class. The two methods look swapped by name, but callers rely on exactly this
        /// pairing, so keep them as they are.
        /// </summary>
        [DispId(103)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region DotNetObject_Methods

        /// <summary>
        /// Returns the live inner factory. Changes through it are visible through this wrapper.
        /// </summary>
        [DispId(104)]
        public object Unwrap()
        {
            return _TaskFactory;
        }

        [DispId(105)]
        public IntPtr AsPointer()
        {
            // Returns a pointer for the inner factory, not for this wrapper, so whatever consumes
            // it sees the System.Threading.Tasks.TaskFactory directly.
            return VallaRel.Common.ClrUtils.AsPointer(_TaskFactory);
        }

        /// <summary>
        /// This builds a new ClrObject on each call. The cached _instance property returns the same
        /// kind of view without rebuilding it.
        /// </summary>
        [DispId(106)]
        public ClrObject AsClrObject()
        {
            // The ClrObject returned here views the inner factory, the same object the implicit
            // conversion to ClrObject and the _instance cache are built from.
            return VallaRel.Common.ClrUtils.AsClrObject(_TaskFactory);
        }
        #endregion
    }
}
