/*
 * Wraps a constructed System.Threading.Tasks.Task<> inside a ClrObject and exposes its members
 * through late-bound calls, so callers who only know the result type at run time can still create,
 * start, wait on and chain typed tasks. An instance gets its task in one of two ways. It can adopt
 * an existing task after checking that the object's runtime type is a generic Task<>. Or it can
 * build a new one by closing Task<> over a Type taken from the delegate wrapper and calling a
 * matching constructor through Activator. The wrapped object sits in _instance and its first type
 * argument in _t; nearly every member then forwards to _instance by member name. The ContinueWith
 * overloads use T to rebuild the exact delegate signature that selects one overload. Tasks built
 * from a delegate start out unstarted, so Start or RunSynchronously must run before Wait or Result
 * can return.
 */
using VallaRel.Common;
using VallaRel.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// The DispId attributes give late-bound COM callers dispatch IDs running from 0x0 to 0x41.
    /// Each must stay unique, and renumbering one changes what existing callers bind to.
    /// </summary>
    public class GenericTask : IClrObject
    {
        /// <summary>
        /// The ClrObject that holds the wrapped Task&lt;&gt;. Each constructor assigns it, and the
        /// implicit cast to ClrObject hands out this same reference.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The result type of the wrapped task, taken from its first generic argument or from the
        /// delegate wrapper. ContinueWith reads it through T to rebuild Task&lt;T&gt;.
        /// </summary>
        private Type _t = null;

        /// <summary>
        /// Adopts an already created task object. paramName only feeds the exception messages, so
        /// each entry point reports its own argument name; the implicit cast, for example, reports
        /// 'CorObject'. The checks run in order: null, then not generic at all, then generic but
        /// rejected by ClrUtils.ValidateGenericType. A generic object such as a List&lt;int&gt;
        /// gets past the IsGenericType check, so the third check decides. Fields are assigned only
        /// after all three pass.
        /// </summary>
        internal GenericTask(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new global::System.ArgumentNullException(paramName);
            }

            // GetType gives the runtime type, so a task passed in statically typed as object or
            // Task still yields its closed generic type here.
            var genericType = genericObject.GetType();
            if (!genericType.IsGenericType)
            {
                throw new global::System.ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(genericType, typeof(Task<>)))
            {
                throw new global::System.ApplicationException(paramName + " object is not of generic type 'System.Threading.Tasks.Task<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // For a Task<int> this stores typeof(int).
            _t = (Type)genericType.GetGenericArguments()[0];
        }

        #region Constructors

        /// <summary>
        /// Both public adopting constructors pass their argument through ClrUtils.UnwrapObject
        /// first, so validation runs on whatever that call returns, not on the argument as given.
        /// </summary>
        public GenericTask(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// The parameter type admits any Task, but construction succeeds only when the unwrapped
        /// object's runtime type passes the generic Task&lt;&gt; checks above.
        /// </summary>
        public GenericTask(Task task) : this(ClrUtils.UnwrapObject(task), "task") { }

        /// <summary>
        /// Closes Task&lt;&gt; over function.T and lets Activator pick the constructor that fits
        /// the unwrapped delegate. That delegate must be a Func&lt;&gt; whose result type equals
        /// function.T, or Activator finds no constructor and throws. A null function fails with
        /// NullReferenceException as soon as function.T is read.
        /// </summary>
        public GenericTask(GenericFunc function)
        {
            CreateGenericTask(function.T, ClrUtils.UnwrapObject(function));
        }

        /// <summary>
        /// Extra arguments are unwrapped and appended in the order the Task&lt;TResult&gt;
        /// constructors declare them: delegate first, then token. Activator matches by that order,
        /// so reordering these arguments would leave no matching constructor.
        /// </summary>
        public GenericTask(GenericFunc function, CancellationToken cancellationToken)
        {
            CreateGenericTask(function.T, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(cancellationToken));
        }

        /// <summary>
        /// Selects the Task&lt;TResult&gt;(Func&lt;TResult&gt;, TaskCreationOptions) constructor by
        /// the runtime types of the two arguments.
        /// </summary>
        public GenericTask(GenericFunc function, TaskCreationOptions creationOptions)
        {
            CreateGenericTask(function.T, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(creationOptions));
        }

        /// <summary>
        /// Token precedes options, matching the four-argument constructor shape.
        /// </summary>
        public GenericTask(GenericFunc function, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            CreateGenericTask(function.T, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(cancellationToken), ClrUtils.UnwrapObject(creationOptions));
        }

        /// <summary>
        /// Uses function.T2 as the result type because the state-taking Task&lt;TResult&gt;
        /// constructors expect Func&lt;object, TResult&gt;. For example, with function.T2 being
        /// typeof(string) and a Func&lt;object,string&gt; delegate, the wrapped task becomes
        /// Task&lt;string&gt;. The state is handed to the delegate when the task runs and can later
        /// be read through AsyncState.
        /// </summary>
        public GenericTask(GenericFunc2 function, object state)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// Same as the object overload, except state is also passed through ClrUtils.UnwrapObject,
        /// so Activator sees what that call returns for it.
        /// </summary>
        public GenericTask(GenericFunc2 function, ClrObject state)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// The argument order (state, then token) mirrors
        /// Task&lt;TResult&gt;(Func&lt;object,TResult&gt;, object, CancellationToken).
        /// </summary>
        public GenericTask(GenericFunc2 function, object state, CancellationToken cancellationToken)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(cancellationToken));
        }

        public GenericTask(GenericFunc2 function, ClrObject state, CancellationToken cancellationToken)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(cancellationToken));
        }

        /// <summary>
        /// The options follow the state, as in Task&lt;TResult&gt;(Func&lt;object,TResult&gt;,
        /// object, TaskCreationOptions).
        /// </summary>
        public GenericTask(GenericFunc2 function, object state, TaskCreationOptions creationOptions)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(creationOptions));
        }

        public GenericTask(GenericFunc2 function, ClrObject state, TaskCreationOptions creationOptions)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(creationOptions));
        }

        /// <summary>
        /// This is the longest constructor form: delegate, state, token, options, in the order
        /// Activator must match.
        /// </summary>
        public GenericTask(GenericFunc2 function, object state, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(cancellationToken), ClrUtils.UnwrapObject(creationOptions));
        }

        public GenericTask(GenericFunc2 function, ClrObject state, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            CreateGenericTask(function.T2, ClrUtils.UnwrapObject(function), ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(cancellationToken), ClrUtils.UnwrapObject(creationOptions));
        }

        #endregion

        #region User defined casts
        /// <summary>
        /// Null maps to null. Any other ClrObject goes through the validating internal constructor,
        /// so casting one that does not hold a Task&lt;&gt; throws ApplicationException mentioning
        /// 'CorObject', not InvalidCastException.
        /// </summary>
        public static implicit operator GenericTask(ClrObject rObject)
        {
            return rObject == null ? null : new GenericTask(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        /// <summary>
        /// Returns the very _instance reference, so calls through the result act on the same
        /// wrapped task this wrapper uses.
        /// </summary>
        public static implicit operator ClrObject(GenericTask genericObj)
        {
            return genericObj == null ? null : genericObj._instance;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The result type captured at construction. Every ContinueWith overload closes
        /// Task&lt;&gt; over this value.
        /// </summary>
        [DispId(0x0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        /// <summary>
        /// Read by name from the wrapped Task&lt;&gt;. Like Task&lt;TResult&gt;.Result, it blocks
        /// until the task finishes and throws AggregateException if the task faulted or was
        /// cancelled. On an unstarted task built from a delegate, it blocks until some caller
        /// starts that task.
        /// </summary>
        [DispId(0x1)]
        public object Result
        {
            get
            {
                return _instance.GetPropertyValue<object>("Result");
            }
        }

        /// <summary>
        /// The same Result read, but requested from GetPropertyValue as ClrObject rather than as a
        /// plain object.
        /// </summary>
        [DispId(0x2)]
        public ClrObject Result_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Result");
            }
        }

        /// <summary>
        /// Nothing is cached in the wrapper: this and every following property read the task anew
        /// on each access, so they reflect its current state.
        /// </summary>
        [DispId(0x3)]
        public int Id
        {
            get
            {
                return _instance.GetPropertyValue<int>("Id");
            }
        }

        /// <summary>
        /// Null unless the task has faulted.
        /// </summary>
        [DispId(0x4)]
        public AggregateException Exception
        {
            get
            {
                return _instance.GetPropertyValue<AggregateException>("Exception");
            }
        }

        [DispId(0x5)]
        public TaskStatus Status
        {
            get
            {
                return _instance.GetPropertyValue<TaskStatus>("Status");
            }
        }

        [DispId(0x6)]
        public bool IsCanceled
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsCanceled");
            }
        }

        /// <summary>
        /// True in any final state, whether the task ran to completion, faulted or was cancelled.
        /// </summary>
        [DispId(0x7)]
        public bool IsCompleted
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsCompleted");
            }
        }

        [DispId(0x8)]
        public TaskCreationOptions CreationOptions
        {
            get
            {
                return _instance.GetPropertyValue<TaskCreationOptions>("CreationOptions");
            }
        }

        /// <summary>
        /// Holds the state object passed to a state-taking constructor; it is null for tasks
        /// created without one.
        /// </summary>
        [DispId(0x9)]
        public object AsyncState
        {
            get
            {
                return _instance.GetPropertyValue<object>("AsyncState");
            }
        }

        /// <summary>
        /// The same AsyncState read, requested as ClrObject.
        /// </summary>
        [DispId(0xa)]
        public ClrObject AsyncState_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("AsyncState");
            }
        }

        [DispId(0xb)]
        public bool IsFaulted
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsFaulted");
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Closes Task&lt;&gt; over t; for example, typeof(int) yields Task&lt;int&gt;.
        /// Activator.CreateInstance then chooses the public constructor whose parameters fit the
        /// runtime types of args. If none fits, for instance because the delegate's return type
        /// differs from t, Activator throws before _instance or _t is assigned. _t is set last,
        /// once creation has succeeded.
        /// </summary>
        private void CreateGenericTask(Type t, params object[] args)
        {
            var genericTaskType = typeof(Task<>).MakeGenericType((global::System.Type)t);
            if (args.Length != 0)
            {
                _instance = new ClrObject(global::System.Activator.CreateInstance(genericTaskType, args));
            }
            else
            {
                _instance = new ClrObject(global::System.Activator.CreateInstance(genericTaskType));
            }
            _t = t;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Calls the wrapped task's parameterless GetAwaiter by name and asks InvokeMethod for the
        /// result as a GenericTaskAwaiter.
        /// </summary>
        [DispId(0xc)]
        public GenericTaskAwaiter GetAwaiter()
        {
            return _instance.InvokeMethod<GenericTaskAwaiter>("GetAwaiter");
        }

        /// <summary>
        /// The type array pins the overload that takes a single bool, so the call resolves by
        /// declared signature. Passing false means the continuation is not marshalled back to the
        /// captured context.
        /// </summary>
        [DispId(0xd)]
        public GenericConfiguredTaskAwaitable ConfigureAwait(bool continueOnCapturedContext)
        {
            return _instance.InvokeMethod<GenericConfiguredTaskAwaitable>("ConfigureAwait", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(bool) }), continueOnCapturedContext);
        }

        /// <summary>
        /// Builds the exact parameter type that Task&lt;T&gt;.ContinueWith declares; for T =
        /// typeof(int), the array holds Action&lt;Task&lt;int&gt;&gt;. ContinueWith has many
        /// overloads that differ only in delegate and trailing parameter types, and this array lets
        /// InvokeMethod choose one. The unwrapped delegate must match that closed type. The
        /// continuation comes back as a plain Task because an Action yields no value.
        /// </summary>
        [DispId(0xe)]
        public Task ContinueWith(GenericAction continuationAction)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T)) }), ClrUtils.UnwrapObject(continuationAction));
        }

        /// <summary>
        /// The appended CancellationToken type selects the two-parameter overload. The token itself
        /// is passed without UnwrapObject.
        /// </summary>
        [DispId(0xf)]
        public Task ContinueWith(GenericAction continuationAction, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T)), typeof(global::System.Threading.CancellationToken) }), ClrUtils.UnwrapObject(continuationAction), cancellationToken);
        }

        /// <summary>
        /// The scheduler decides where the continuation runs. Naming the TaskScheduler type keeps
        /// this overload apart from the token overload of the same arity.
        /// </summary>
        [DispId(0x10)]
        public Task ContinueWith(GenericAction continuationAction, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T)), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationAction), scheduler);
        }

        /// <summary>
        /// Options such as OnlyOnFaulted make the continuation conditional; when the condition is
        /// not met, the returned Task ends cancelled.
        /// </summary>
        [DispId(0x11)]
        public Task ContinueWith(GenericAction continuationAction, TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T)), typeof(global::System.Threading.Tasks.TaskContinuationOptions) }), ClrUtils.UnwrapObject(continuationAction), continuationOptions);
        }

        /// <summary>
        /// The type array lists the four parameters in ContinueWith's declared order, and the
        /// values follow in the same order; the two lists must stay aligned.
        /// </summary>
        [DispId(0x12)]
        public Task ContinueWith(GenericAction continuationAction, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T)), typeof(global::System.Threading.CancellationToken), typeof(global::System.Threading.Tasks.TaskContinuationOptions), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationAction), cancellationToken, continuationOptions, scheduler);
        }

        /// <summary>
        /// In the state-taking form, the delegate type becomes Action&lt;Task&lt;T&gt;, object&gt;
        /// and a separate object parameter carries the state; for T = typeof(int), that is
        /// Action&lt;Task&lt;int&gt;, object&gt;. State is passed as given, not through
        /// UnwrapObject, and arrives as the continuation's second argument.
        /// </summary>
        [DispId(0x13)]
        public Task ContinueWith(GenericAction2 continuationAction, object state)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object) }), ClrUtils.UnwrapObject(continuationAction), state);
        }

        /// <summary>
        /// Differs from the object overload only in the static type of state. The signature still
        /// names object, so the same ContinueWith overload is selected.
        /// </summary>
        [DispId(0x14)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object) }), ClrUtils.UnwrapObject(continuationAction), state);
        }

        /// <summary>
        /// The token type goes after the state's object type, matching
        /// ContinueWith(Action&lt;Task&lt;T&gt;,object&gt;, object, CancellationToken).
        /// </summary>
        [DispId(0x15)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.CancellationToken) }), ClrUtils.UnwrapObject(continuationAction), state, cancellationToken);
        }

        [DispId(0x16)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.CancellationToken) }), ClrUtils.UnwrapObject(continuationAction), state, cancellationToken);
        }

        /// <summary>
        /// The scheduler follows the state, so this pins the (action, object, TaskScheduler)
        /// overload.
        /// </summary>
        [DispId(0x17)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationAction), state, scheduler);
        }

        [DispId(0x18)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationAction), state, scheduler);
        }

        /// <summary>
        /// Continuation options follow the state. When the options' condition is not met, the
        /// returned Task ends cancelled.
        /// </summary>
        [DispId(0x19)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.Tasks.TaskContinuationOptions) }), ClrUtils.UnwrapObject(continuationAction), state, continuationOptions);
        }

        [DispId(0x1a)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.Tasks.TaskContinuationOptions) }), ClrUtils.UnwrapObject(continuationAction), state, continuationOptions);
        }

        /// <summary>
        /// This mirrors the four-parameter Action form, with the state object inserted right after
        /// the delegate.
        /// </summary>
        [DispId(0x1b)]
        public Task ContinueWith(GenericAction2 continuationAction, object state, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.CancellationToken), typeof(global::System.Threading.Tasks.TaskContinuationOptions), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationAction), state, cancellationToken, continuationOptions, scheduler);
        }

        [DispId(0x1c)]
        public Task ContinueWith(GenericAction2 continuationAction, ClrObject state, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<Task>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Action<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object)), typeof(object), typeof(global::System.Threading.CancellationToken), typeof(global::System.Threading.Tasks.TaskContinuationOptions), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationAction), state, cancellationToken, continuationOptions, scheduler);
        }

        /// <summary>
        /// A value-returning continuation: the delegate type is Func&lt;Task&lt;T&gt;,
        /// continuationFunction.T1&gt;. With T = typeof(int) and T1 = typeof(string), the signature
        /// is Func&lt;Task&lt;int&gt;, string&gt;, and the wrapped method returns a
        /// Task&lt;string&gt; that InvokeMethod is asked to return as GenericTask. A null
        /// continuationFunction fails when T1 is read, before anything is invoked.
        /// </summary>
        [DispId(0x1d)]
        public GenericTask ContinueWith(GenericFunc2 continuationFunction)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), (global::System.Type)continuationFunction.T1) }), ClrUtils.UnwrapObject(continuationFunction));
        }

        /// <summary>
        /// The same Func signature followed by the token type; the token is passed unwrapped.
        /// </summary>
        [DispId(0x1e)]
        public GenericTask ContinueWith(GenericFunc2 continuationFunction, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), (global::System.Type)continuationFunction.T1), typeof(global::System.Threading.CancellationToken) }), ClrUtils.UnwrapObject(continuationFunction), cancellationToken);
        }

        /// <summary>
        /// The scheduler type selects the (Func, TaskScheduler) overload.
        /// </summary>
        [DispId(0x1f)]
        public GenericTask ContinueWith(GenericFunc2 continuationFunction, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), (global::System.Type)continuationFunction.T1), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationFunction), scheduler);
        }

        /// <summary>
        /// If the options' condition is not met, the returned task ends cancelled and reading its
        /// Result throws.
        /// </summary>
        [DispId(0x20)]
        public GenericTask ContinueWith(GenericFunc2 continuationFunction, TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), (global::System.Type)continuationFunction.T1), typeof(global::System.Threading.Tasks.TaskContinuationOptions) }), ClrUtils.UnwrapObject(continuationFunction), continuationOptions);
        }

        /// <summary>
        /// The four declared types and the four values must stay in the same order.
        /// </summary>
        [DispId(0x21)]
        public GenericTask ContinueWith(GenericFunc2 continuationFunction, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), (global::System.Type)continuationFunction.T1), typeof(global::System.Threading.CancellationToken), typeof(global::System.Threading.Tasks.TaskContinuationOptions), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationFunction), cancellationToken, continuationOptions, scheduler);
        }

        /// <summary>
        /// With state, the delegate gains an object parameter between the antecedent and the
        /// result, Func&lt;Task&lt;T&gt;, object, T1&gt;, followed by a separate object parameter
        /// for the state. For T = int and T1 = bool, that is Func&lt;Task&lt;int&gt;, object,
        /// bool&gt;.
        /// </summary>
        [DispId(0x22)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, object state)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object) }), ClrUtils.UnwrapObject(continuationFunction), state);
        }

        /// <summary>
        /// Differs only in the static type of state; the declared parameter is still object.
        /// </summary>
        [DispId(0x23)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, ClrObject state)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object) }), ClrUtils.UnwrapObject(continuationFunction), state);
        }

        /// <summary>
        /// The token type follows the state's object type.
        /// </summary>
        [DispId(0x24)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, object state, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.CancellationToken) }), ClrUtils.UnwrapObject(continuationFunction), state, cancellationToken);
        }

        [DispId(0x25)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, ClrObject state, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.CancellationToken) }), ClrUtils.UnwrapObject(continuationFunction), state, cancellationToken);
        }

        /// <summary>
        /// The scheduler follows the state.
        /// </summary>
        [DispId(0x26)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, object state, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationFunction), state, scheduler);
        }

        [DispId(0x27)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, ClrObject state, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationFunction), state, scheduler);
        }

        /// <summary>
        /// Options follow the state, as in the Action variant.
        /// </summary>
        [DispId(0x28)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, object state, TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.Tasks.TaskContinuationOptions) }), ClrUtils.UnwrapObject(continuationFunction), state, continuationOptions);
        }

        [DispId(0x29)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, ClrObject state, TaskContinuationOptions continuationOptions)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.Tasks.TaskContinuationOptions) }), ClrUtils.UnwrapObject(continuationFunction), state, continuationOptions);
        }

        /// <summary>
        /// The full five-parameter form. The types and values line up position by position.
        /// </summary>
        [DispId(0x2a)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, object state, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.CancellationToken), typeof(global::System.Threading.Tasks.TaskContinuationOptions), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationFunction), state, cancellationToken, continuationOptions, scheduler);
        }

        [DispId(0x2b)]
        public GenericTask ContinueWith(GenericFunc3 continuationFunction, ClrObject state, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
        {
            return _instance.InvokeMethod<GenericTask>("ContinueWith", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(Func<,,>).MakeGenericType(typeof(Task<>).MakeGenericType((global::System.Type)T), typeof(object), (global::System.Type)continuationFunction.T1), typeof(object), typeof(global::System.Threading.CancellationToken), typeof(global::System.Threading.Tasks.TaskContinuationOptions), typeof(global::System.Threading.Tasks.TaskScheduler) }), ClrUtils.UnwrapObject(continuationFunction), state, cancellationToken, continuationOptions, scheduler);
        }

        /// <summary>
        /// Schedules an unstarted task. Task.Start throws InvalidOperationException if the task was
        /// already started, which can happen for a task adopted from elsewhere.
        /// </summary>
        [DispId(0x2c)]
        public void Start()
        {
            _instance.InvokeMethod("Start");
        }

        /// <summary>
        /// The type array selects the one-parameter Start overload.
        /// </summary>
        [DispId(0x2d)]
        public void Start(TaskScheduler scheduler)
        {
            _instance.InvokeMethod("Start", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Threading.Tasks.TaskScheduler) }), scheduler);
        }

        /// <summary>
        /// Runs the task on the calling thread where the scheduler allows and returns once it has
        /// finished. The same already-started rule as Start applies.
        /// </summary>
        [DispId(0x2e)]
        public void RunSynchronously()
        {
            _instance.InvokeMethod("RunSynchronously");
        }

        [DispId(0x2f)]
        public void RunSynchronously(TaskScheduler scheduler)
        {
            _instance.InvokeMethod("RunSynchronously", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Threading.Tasks.TaskScheduler) }), scheduler);
        }

        /// <summary>
        /// Task permits Dispose only in a final state; disposing a task that has not finished
        /// throws InvalidOperationException.
        /// </summary>
        [DispId(0x30)]
        public void Dispose()
        {
            _instance.InvokeMethod("Dispose");
        }

        /// <summary>
        /// Blocks until completion and rethrows a fault or cancellation as AggregateException.
        /// </summary>
        [DispId(0x31)]
        public void Wait()
        {
            _instance.InvokeMethod("Wait");
        }

        /// <summary>
        /// Returns false when the timeout elapses first; the task keeps running.
        /// </summary>
        [DispId(0x32)]
        public bool Wait(TimeSpan timeout)
        {
            return _instance.InvokeMethod<bool>("Wait", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.TimeSpan) }), timeout);
        }

        /// <summary>
        /// Throws OperationCanceledException if the token is cancelled during the wait; that
        /// cancels the wait, not the task.
        /// </summary>
        [DispId(0x33)]
        public void Wait(CancellationToken cancellationToken)
        {
            _instance.InvokeMethod("Wait", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Threading.CancellationToken) }), cancellationToken);
        }

        /// <summary>
        /// A value of -1 waits indefinitely. The typeof(int) entry keeps this call apart from the
        /// TimeSpan overload.
        /// </summary>
        [DispId(0x34)]
        public bool Wait(int millisecondsTimeout)
        {
            return _instance.InvokeMethod<bool>("Wait", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(int) }), millisecondsTimeout);
        }

        /// <summary>
        /// Returns false on timeout and throws OperationCanceledException if the token fires first.
        /// </summary>
        [DispId(0x35)]
        public bool Wait(int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<bool>("Wait", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(int), typeof(global::System.Threading.CancellationToken) }), millisecondsTimeout, cancellationToken);
        }

        /// <summary>
        /// Text, hash code and equality all come from the wrapped task, not from this wrapper
        /// object.
        /// </summary>
        [DispId(0x36)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// obj is passed as given to the wrapped task's Equals(object).
        /// </summary>
        [DispId(0x37)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(object) }), obj);
        }

        /// <summary>
        /// The type array names object, so this resolves to the same Equals(object) on the wrapped
        /// task; only the argument's static type differs.
        /// </summary>
        [DispId(0x38)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(object) }), obj);
        }

        [DispId(0x39)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType with new. Through a GenericTask reference it reports what
        /// _instance.GetType returns, while through an object reference object.GetType runs
        /// instead.
        /// </summary>
        [DispId(0x3a)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Passes the ClrObject itself to ClrUtils.Wrap, whereas the two methods that follow pass
        /// the result of Unwrap().
        /// </summary>
        [DispId(0x3b)]
        public Task AsTask()
        {
            return ClrUtils.Wrap<Task>(_instance);
        }

        [DispId(0x3c)]
        public IAsyncResult AsIAsyncResult()
        {
            return ClrUtils.Wrap<IAsyncResult>(Unwrap());
        }

        [DispId(0x3d)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [DispId(0x3e)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns whatever _instance.Unwrap gives; AsIAsyncResult and AsIDisposable build on this
        /// value.
        /// </summary>
        [DispId(0x3f)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(0x40)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(0x41)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
