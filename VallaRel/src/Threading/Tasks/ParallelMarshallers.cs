/*
 * Wraps BCL parallel-loop, partitioner and await types in classes that implement IClrObject and
 * number their members with DispId, so a late-bound caller can drive them. Two patterns appear.
 * ParallelOptions, ParallelLoopState, TaskAwaiter and ConfiguredTaskAwaitable hold the concrete
 * BCL value in a typed field and forward each call to it. The two partitioner classes hold a
 * ClrObject and reach members by name through InvokeMethod and GetPropertyValue, after checking
 * the wrapped object's generic type. Every class converts implicitly to and from ClrObject,
 * mapping a null source to null, and reports the inner object's type from GetType but its own type
 * from GetWrappedType.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Reference-type wrapper whose inner options object is shared, not copied, so setting a
    /// property here changes the same instance that Unwrap and the implicit conversions hand out.
    /// </summary>
    public class ParallelOptions
        : IClrObject
    {
        /// <summary>
        /// Set only by a constructor; every member reads and writes through this reference.
        /// </summary>
        private System.Threading.Tasks.ParallelOptions _ParallelOptions;

        /// <summary>
        /// Stores the reference as given; the null handling lives in the implicit conversion below,
        /// which returns null instead of wrapping null.
        /// </summary>
        public ParallelOptions(System.Threading.Tasks.ParallelOptions parallelOptions)
        {
            _ParallelOptions = parallelOptions;
        }

        /// <summary>
        /// Starts from default BCL options: MaxDegreeOfParallelism is -1, meaning no limit, and
        /// CancellationToken is CancellationToken.None until set.
        /// </summary>
        public ParallelOptions()
        {
             _ParallelOptions = new System.Threading.Tasks.ParallelOptions();
        }

        public static implicit operator ParallelOptions(System.Threading.Tasks.ParallelOptions parallelOptions)
        {
            if (parallelOptions == null)
            {
                return null;
            }
            else
            {
                return new ParallelOptions(parallelOptions);
            }
        }

        /// <summary>
        /// Returns the held instance itself, so a round trip from the BCL type to the wrapper and
        /// back yields the same reference.
        /// </summary>
        public static implicit operator System.Threading.Tasks.ParallelOptions(ParallelOptions parallelOptions)
        {
            if (parallelOptions == null)
            {
                return null;
            }
            else
            {
                return parallelOptions._ParallelOptions;
            }
        }

        /// <summary>
        /// The result of UnwrapObject is cast to the BCL type, so a ClrObject holding any other
        /// type fails here with InvalidCastException rather than later.
        /// </summary>
        public static implicit operator ParallelOptions(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            else
            {
                return new ParallelOptions((System.Threading.Tasks.ParallelOptions)Common.ClrUtils.UnwrapObject(rObject));
            }
        }

        /// <summary>
        /// Builds the ClrObject from the inner options, not from this wrapper, so the receiver sees
        /// the BCL object.
        /// </summary>
        public static implicit operator ClrObject(ParallelOptions parallelOptions)
        {
            if (parallelOptions == null)
            {
                return null;
            }
            else
            {
                return Common.ClrUtils.AsClrObject(parallelOptions._ParallelOptions);
            }
        }

        [DispId(0)]
        public TaskScheduler TaskScheduler
        {
            get
            {
                return _ParallelOptions.TaskScheduler;
            }
            set
            {
                _ParallelOptions.TaskScheduler = value;
            }
        }

        /// <summary>
        /// The BCL setter accepts -1 for no limit or any positive count; setting 0 or a value below
        /// -1 throws ArgumentOutOfRangeException from the inner object.
        /// </summary>
        [DispId(1)]
        public int MaxDegreeOfParallelism
        {
            get
            {
                return _ParallelOptions.MaxDegreeOfParallelism;
            }
            set
            {
                _ParallelOptions.MaxDegreeOfParallelism = value;
            }
        }

        /// <summary>
        /// The token is a struct and is copied in and out, but cancellation still reaches the loop
        /// because every copy refers to the same source.
        /// </summary>
        [DispId(2)]
        public CancellationToken CancellationToken
        {
            get
            {
                return _ParallelOptions.CancellationToken;
            }
            set
            {
                _ParallelOptions.CancellationToken = value;
            }
        }

        /// <summary>
        /// The BCL type does not override ToString, so this returns its type name.
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            return _ParallelOptions.ToString();
        }

        /// <summary>
        /// The argument passes through UnwrapObject first, and the BCL options class does not
        /// override Equals, so the result is reference equality with the held instance.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ParallelOptions.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same comparison, chosen by overload resolution when the caller's static type is
        /// ClrObject.
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ParallelOptions.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ParallelOptions.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType with new, so callers through this class get the BCL type, while a
        /// call through an object reference still returns the wrapper's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _ParallelOptions.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the hiding member above and returns this wrapper's own runtime
        /// type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ParallelOptions;
        }

        /// <summary>
        /// Asks ClrUtils for a pointer form of the inner options, not of the wrapper.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ParallelOptions);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ParallelOptions);
        }
    }
}

namespace VallaRel.Collections.Concurrent
{
    /// <summary>
    /// Wraps a Partitioner&lt;T&gt; whose T is not known at compile time; members are reached by
    /// name strings on the held ClrObject rather than through a typed reference.
    /// </summary>
    public class GenericPartitioner
        :
        IClrObject
    {
        /// <summary>
        /// Held as a ClrObject; the conversion to ClrObject hands out this same reference.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Set once in the constructor to the first generic argument of the type that passed
        /// validation.
        /// </summary>
        private Type _t;

        public GenericPartitioner(object genericObject)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException("genericObject");
            }

            // Validation and storage work on the unwrapped object, so the type checked below is
            // its runtime type.
            var unwrappedObject = Common.ClrUtils.UnwrapObject(genericObject);
            var innerType = unwrappedObject.GetType();

            // Only one inheritance level is tried. A non-generic class deriving directly from
            // Partitioner<int> is checked as Partitioner<int>, giving T = int, but a non-generic
            // class two levels below a generic base throws here.
            if (!innerType.IsGenericType)
            {
                if (innerType.BaseType != null
                    && innerType.BaseType.IsGenericType)
                {
                    innerType = innerType.BaseType;
                }
                else
                {
                    throw new ApplicationException("Object is not a generic type");
                }
            }

            // ValidateGenericType decides whether the chosen type matches Partitioner<>; on
            // failure ApplicationException is thrown before either field is set.
            if (!Common.ClrUtils.ValidateGenericType(innerType, typeof(Partitioner<>)))
            {
                throw new ApplicationException("Object is not of generic type 'System.Collections.Concurrent.Partitioner<>'");
            }

            _instance = Common.ClrUtils.AsClrObject(unwrappedObject);
            // For Partitioner<string> this yields typeof(string); index 0 exists because the type
            // is generic by this point.
            _t = innerType.GetGenericArguments()[0];
        }

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Goes through the public constructor, so the same validation runs, and a non-partitioner
        /// throws instead of returning null.
        /// </summary>
        public static implicit operator GenericPartitioner(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new GenericPartitioner(Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Returns the stored ClrObject itself rather than building a new one.
        /// </summary>
        public static implicit operator ClrObject(GenericPartitioner genericObj)
        {
            if (genericObj == null)
            {
                return null;
            }

            return genericObj._instance;
        }

        /// <summary>
        /// The type array names one int parameter, so the GetPartitions(int) overload is selected
        /// by name and signature; the result is requested as GenericIList.
        /// </summary>
        [DispId(2)]
        public Collections.Generic.GenericIList GetPartitions(int partitionCount)
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIList>("GetPartitions", Common.ClrUtils.CreateTypeArray(typeof(int)), new object[] { partitionCount });
        }

        [DispId(3)]
        public Collections.Generic.GenericIEnumerable GetDynamicPartitions()
        {
            // The BCL base class throws NotSupportedException here when SupportsDynamicPartitions
            // is false, so callers should check that property first.
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerable>("GetDynamicPartitions");
        }

        [DispId(4)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(1)]
        public bool SupportsDynamicPartitions
        {
            get
            {
                // Read by name on each access; nothing is cached.
                return _instance.GetPropertyValue<bool>("SupportsDynamicPartitions");
            }
        }

        /// <summary>
        /// obj is handed to the inner Equals as given, without unwrapping; the ClrObject overload
        /// below unwraps first.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Unwraps, then delegates to Equals(object) above, which makes the by-name call.
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType and returns whatever the held ClrObject's GetType gives, unlike
        /// GetWrappedType, which reports this class.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all delegate to the held ClrObject.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}

namespace VallaRel.Collections.Concurrent
{
    /// <summary>
    /// Same by-name pattern as GenericPartitioner, checked against OrderablePartitioner&lt;&gt; and
    /// adding the key-ordering properties and orderable partition calls.
    /// </summary>
    public class GenericOrderablePartitioner
        : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// Expects an already unwrapped object; paramName only shapes the exception messages, so
        /// each entry point reports its own argument name.
        /// </summary>
        internal GenericOrderablePartitioner(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            // No unwrapping happens here; the public constructors and the ClrObject conversion
            // unwrap before calling in.
            var innerType = genericObject.GetType();

            // One inheritance level is tried, as in GenericPartitioner: a non-generic subclass of
            // OrderablePartitioner<long> resolves T = long.
            if (!innerType.IsGenericType)
            {
                if (innerType.BaseType != null
                    && innerType.BaseType.IsGenericType)
                {
                    innerType = innerType.BaseType;
                }
                else
                {
                    throw new ApplicationException(
                        paramName + " is not a generic type");
                }
            }

            // Whatever ValidateGenericType rejects raises ApplicationException with paramName in
            // front. From the GenericPartitioner constructor the message reads "partitioner object
            // is not of generic type ...".
            if (!Common.ClrUtils.ValidateGenericType(innerType, typeof(OrderablePartitioner<>)))
            {
                throw new ApplicationException(
                    paramName + " object is not of generic type 'System.Collections.Concurrent.OrderablePartitioner<>'");
            }

            _instance = Common.ClrUtils.AsClrObject(genericObject);
            _t = innerType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Unwraps before delegating, so the internal constructor sees the raw object; messages
        /// name "genericObject".
        /// </summary>
        public GenericOrderablePartitioner(object genericObject)
            : this(Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
            
        }

        /// <summary>
        /// Overload resolution picks this constructor when the argument's static type is
        /// GenericPartitioner; the object is unwrapped and messages name "partitioner".
        /// </summary>
        public GenericOrderablePartitioner(GenericPartitioner partitioner)
            : this(Common.ClrUtils.UnwrapObject(partitioner), "partitioner")
        {

        }

        public static implicit operator GenericOrderablePartitioner(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            // Unwraps and passes "CorObject" as the name used in any validation message.
            return new GenericOrderablePartitioner(Common.ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericOrderablePartitioner genericObj)
        {
            if (genericObj == null)
            {
                return null;
            }

            return genericObj._instance;
        }

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Read by name on every access; the other key-ordering properties below work the same way.
        /// </summary>
        [DispId(1)]
        public bool KeysOrderedInEachPartition
        {
            get
            {
                return _instance.GetPropertyValue<bool>("KeysOrderedInEachPartition");
            }
        }

        [DispId(2)]
        public bool KeysOrderedAcrossPartitions
        {
            get
            {
                return _instance.GetPropertyValue<bool>("KeysOrderedAcrossPartitions");
            }
        }

        [DispId(3)]
        public bool KeysNormalized
        {
            get
            {
                return _instance.GetPropertyValue<bool>("KeysNormalized");
            }
        }

        [DispId(4)]
        public bool SupportsDynamicPartitions
        {
            get
            {
                return _instance.GetPropertyValue<bool>("SupportsDynamicPartitions");
            }
        }

        /// <summary>
        /// Selects the int overload by signature; in the BCL each partition enumerates
        /// KeyValuePair&lt;long, T&gt; pairs of key and item, and the list is requested as
        /// GenericIList.
        /// </summary>
        [DispId(5)]
        public Collections.Generic.GenericIList GetOrderablePartitions(int partitionCount)
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIList>("GetOrderablePartitions", Common.ClrUtils.CreateTypeArray(typeof(int)), new object[] { partitionCount });
        }

        [DispId(6)]
        public Collections.Generic.GenericIEnumerable GetOrderableDynamicPartitions()
        {
            // The BCL base class throws NotSupportedException when dynamic partitions are not
            // supported, so check SupportsDynamicPartitions first.
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerable>("GetOrderableDynamicPartitions");
        }

        /// <summary>
        /// Reached by name; the BCL OrderablePartitioner&lt;T&gt; implements these by dropping the
        /// keys from its orderable partitions.
        /// </summary>
        [DispId(7)]
        public Collections.Generic.GenericIList GetPartitions(int partitionCount)
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIList>("GetPartitions", Common.ClrUtils.CreateTypeArray(typeof(int)), new object[] { partitionCount });
        }

        [DispId(8)]
        public Collections.Generic.GenericIEnumerable GetDynamicPartitions()
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerable>("GetDynamicPartitions");
        }

        [DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(13)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Passes the held ClrObject reference to ClrUtils.Wrap, asking for the non-orderable
        /// GenericPartitioner view of the same partitioner.
        /// </summary>
        [DispId(14)]
        public GenericPartitioner AsGenericPartitioner()
        {
            return Common.ClrUtils.Wrap<GenericPartitioner>(_instance);
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Forwards each call to the held loop state of a running parallel loop; nothing is cached
    /// here.
    /// </summary>
    public class ParallelLoopState
        : IClrObject
    {
        private System.Threading.Tasks.ParallelLoopState _ParallelLoopState;

        public ParallelLoopState(System.Threading.Tasks.ParallelLoopState parallelLoopState)
        {
            _ParallelLoopState = parallelLoopState;
        }

        public static implicit operator ParallelLoopState(System.Threading.Tasks.ParallelLoopState parallelLoopState)
        {
            if (parallelLoopState == null)
            {
                return null;
            }
            else
            {
                return new ParallelLoopState(parallelLoopState);
            }
        }

        public static implicit operator System.Threading.Tasks.ParallelLoopState(ParallelLoopState parallelLoopState)
        {
            if (parallelLoopState == null)
            {
                return null;
            }
            else
            {
                return parallelLoopState._ParallelLoopState;
            }
        }

        public static implicit operator ParallelLoopState(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            else
            {
                return new ParallelLoopState((System.Threading.Tasks.ParallelLoopState)Common.ClrUtils.UnwrapObject(rObject));
            }
        }

        public static implicit operator ClrObject(ParallelLoopState parallelLoopState)
        {
            if (parallelLoopState == null)
            {
                return null;
            }
            else
            {
                return Common.ClrUtils.AsClrObject(parallelLoopState._ParallelLoopState);
            }
        }

        /// <summary>
        /// True after Stop, after an iteration throws, after cancellation, or after Break for
        /// iterations past the break point, so a long body can poll it and return early.
        /// </summary>
        [DispId(0)]
        public bool ShouldExitCurrentIteration
        {
            get
            {
                return _ParallelLoopState.ShouldExitCurrentIteration;
            }
        }

        [DispId(1)]
        public bool IsStopped
        {
            get
            {
                return _ParallelLoopState.IsStopped;
            }
        }

        [DispId(2)]
        public bool IsExceptional
        {
            get
            {
                return _ParallelLoopState.IsExceptional;
            }
        }

        /// <summary>
        /// LowestBreakIteration is a long? that boxes to null when no iteration has called Break,
        /// so Wrap receives null then. It receives a boxed 42 after a Break in iteration 42.
        /// </summary>
        [DispId(3)]
        public GenericNullable LowestBreakIteration
        {
            get
            {
                return Common.ClrUtils.Wrap<GenericNullable>(_ParallelLoopState.LowestBreakIteration);
            }
        }

        /// <summary>
        /// The BCL state throws InvalidOperationException if Break was already called in this loop,
        /// because Stop and Break can't be mixed.
        /// </summary>
        [DispId(4)]
        public void Stop()
        {
            _ParallelLoopState.Stop();
        }

        /// <summary>
        /// After a Break at iteration 10, iterations below 10 still run and LowestBreakIteration
        /// reports the smallest breaking index; calling Break after Stop throws
        /// InvalidOperationException.
        /// </summary>
        [DispId(5)]
        public void Break()
        {
            _ParallelLoopState.Break();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ParallelLoopState.ToString();
        }

        /// <summary>
        /// The BCL loop state does not override Equals, so this compares references with the
        /// unwrapped argument.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ParallelLoopState.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ParallelLoopState.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ParallelLoopState.GetHashCode();
        }

        [DispId(10)]
        public new Type GetType()
        {
            return _ParallelLoopState.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ParallelLoopState;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ParallelLoopState);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ParallelLoopState);
        }
    }
}

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// The BCL TaskAwaiter is a struct, so this class holds its own copy rather than a shared
    /// object.
    /// </summary>
    public class TaskAwaiter
        : IClrObject
    {
        private System.Runtime.CompilerServices.TaskAwaiter _TaskAwaiter;

        public TaskAwaiter ( System.Runtime.CompilerServices.TaskAwaiter taskAwaiter )
        {
            _TaskAwaiter = taskAwaiter;
        }

        /// <summary>
        /// A struct can't be null, so this always builds a wrapper, even around a default
        /// TaskAwaiter.
        /// </summary>
        public static implicit operator TaskAwaiter( System.Runtime.CompilerServices.TaskAwaiter taskAwaiter )
        {
            return new TaskAwaiter(taskAwaiter);
        }

        public static implicit operator System.Runtime.CompilerServices.TaskAwaiter( TaskAwaiter taskAwaiter )
        {
            // A null wrapper becomes default(TaskAwaiter), which has no task behind it, because
            // the struct target can't carry null.
            if ( taskAwaiter == null )
            {
                return new System.Runtime.CompilerServices.TaskAwaiter();
            }
            else
            {
                return taskAwaiter._TaskAwaiter;
            }
        }

        /// <summary>
        /// The unboxing cast throws InvalidCastException if the unwrapped value is not a boxed
        /// TaskAwaiter, and NullReferenceException if it is null.
        /// </summary>
        public static implicit operator TaskAwaiter ( ClrObject rObject )
        {
            if ( rObject == null )
            {
                return null;
            }
            else
            {
                return new TaskAwaiter((System.Runtime.CompilerServices.TaskAwaiter)Common.ClrUtils.UnwrapObject(rObject));
            }
        }

        public static implicit operator ClrObject ( TaskAwaiter taskAwaiter )
        {
            if ( taskAwaiter == null )
            {
                return null;
            }
            else
            {
                return Common.ClrUtils.AsClrObject(taskAwaiter._TaskAwaiter);
            }
        }

        [DispId(0)]
        public bool IsCompleted
        {
            get
            {
                return _TaskAwaiter.IsCompleted;
            }
        }

        /// <summary>
        /// The continuation is wrapped in a new System.Action that calls it, and it runs once the
        /// task completes, with the execution context flowed.
        /// </summary>
        [DispId(1)]
        public void OnCompleted ( Action continuation )
        {
            _TaskAwaiter.OnCompleted( new System.Action ( () => continuation() ) );
        }

        /// <summary>
        /// Same wrapping, but the BCL awaiter does not flow ExecutionContext to the continuation.
        /// </summary>
        [DispId(2)]
        public void UnsafeOnCompleted ( Action continuation )
        {
            _TaskAwaiter.UnsafeOnCompleted (  new System.Action ( () => continuation() ) );
        }

        /// <summary>
        /// Waits for the task if it has not finished, then rethrows its exception if it faulted, or
        /// throws OperationCanceledException if it was canceled.
        /// </summary>
        [DispId(3)]
        public void GetResult ()
        {
             _TaskAwaiter.GetResult();
        }

        /// <summary>
        /// The BCL struct inherits ValueType.Equals, which compares fields, so two copies of an
        /// awaiter for the same task compare equal.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _TaskAwaiter.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _TaskAwaiter.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _TaskAwaiter.GetHashCode();
        }

        [DispId(7)]
        public override string ToString ()
        {
            return _TaskAwaiter.ToString();
        }

        /// <summary>
        /// Passes the held struct to ClrUtils.Wrap for the ValueType view; the two interface views
        /// below do the same with other targets.
        /// </summary>
        [DispId(8)]
        public ValueType AsValueType ()
        {
            return Common.ClrUtils.Wrap<ValueType>(_TaskAwaiter);
        }

        [DispId(9)]
        public ICriticalNotifyCompletion AsICriticalNotifyCompletion()
        {
            return Common.ClrUtils.Wrap<ICriticalNotifyCompletion>(_TaskAwaiter);
        }

        [DispId(10)]
        public INotifyCompletion AsINotifyCompletion()
        {
            return Common.ClrUtils.Wrap<INotifyCompletion>(_TaskAwaiter);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return _TaskAwaiter.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returning the struct as object boxes a new copy on each call, so changes to that box
        /// don't reach this wrapper.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _TaskAwaiter;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_TaskAwaiter);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_TaskAwaiter);
        }
    }

    /// <summary>
    /// Holds its own copy of the struct that Task.ConfigureAwait returns and forwards calls to it.
    /// </summary>
    public class ConfiguredTaskAwaitable
        : IClrObject
    {
        private System.Runtime.CompilerServices.ConfiguredTaskAwaitable _ConfiguredTaskAwaitable;

        public ConfiguredTaskAwaitable ( System.Runtime.CompilerServices.ConfiguredTaskAwaitable configuredTaskAwaitable )
        {
            _ConfiguredTaskAwaitable = configuredTaskAwaitable;
        }

        public static implicit operator ConfiguredTaskAwaitable( System.Runtime.CompilerServices.ConfiguredTaskAwaitable configuredTaskAwaitable )
        {
            return new ConfiguredTaskAwaitable(configuredTaskAwaitable);
        }

        /// <summary>
        /// A null wrapper becomes default(ConfiguredTaskAwaitable), since the struct target can't
        /// be null.
        /// </summary>
        public static implicit operator System.Runtime.CompilerServices.ConfiguredTaskAwaitable( ConfiguredTaskAwaitable configuredTaskAwaitable )
        {
            if ( configuredTaskAwaitable == null )
            {
                return new System.Runtime.CompilerServices.ConfiguredTaskAwaitable();
            }
            else
            {
                return configuredTaskAwaitable._ConfiguredTaskAwaitable;
            }
        }

        /// <summary>
        /// Unboxing cast: an unwrapped value of another type throws InvalidCastException, and a
        /// null one throws NullReferenceException.
        /// </summary>
        public static implicit operator ConfiguredTaskAwaitable ( ClrObject rObject )
        {
            if ( rObject == null )
            {
                return null;
            }
            else
            {
                return new ConfiguredTaskAwaitable((System.Runtime.CompilerServices.ConfiguredTaskAwaitable)Common.ClrUtils.UnwrapObject(rObject));
            }
        }

        public static implicit operator ClrObject ( ConfiguredTaskAwaitable configuredTaskAwaitable )
        {
            if ( configuredTaskAwaitable == null )
            {
                return null;
            }
            else
            {
                return Common.ClrUtils.AsClrObject(configuredTaskAwaitable._ConfiguredTaskAwaitable);
            }
        }

        /// <summary>
        /// The BCL nested ConfiguredTaskAwaiter is returned through an implicit conversion to
        /// ConfiguredTaskAwaitable_ConfiguredTaskAwaiter, and it keeps the
        /// continueOnCapturedContext choice made at ConfigureAwait.
        /// </summary>
        [DispId(0)]
        public ConfiguredTaskAwaitable_ConfiguredTaskAwaiter GetAwaiter()
        {
            return _ConfiguredTaskAwaitable.GetAwaiter();
        }

        /// <summary>
        /// Value equality from the inherited ValueType.Equals, comparing the held struct field by
        /// field with the unwrapped argument.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _ConfiguredTaskAwaitable.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _ConfiguredTaskAwaitable.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _ConfiguredTaskAwaitable.GetHashCode();
        }

        [DispId(4)]
        public override string ToString ()
        {
            return _ConfiguredTaskAwaitable.ToString();
        }

        [DispId(5)]
        public ValueType AsValueType ()
        {
            return Common.ClrUtils.Wrap<ValueType>(_ConfiguredTaskAwaitable);
        }

        [DispId(6)]
        public new Type GetType()
        {
            return _ConfiguredTaskAwaitable.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _ConfiguredTaskAwaitable;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ConfiguredTaskAwaitable);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ConfiguredTaskAwaitable);
        }
    }
}
