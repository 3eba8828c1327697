/*
 * Exposes the static System.Threading.Tasks.Parallel loops and Invoke through a class whose public
 * methods carry DispId attributes, so each framework overload becomes a separately numbered
 * instance method. Overloads whose type parameters are fixed call Parallel directly and wrap the
 * caller's delegate in a lambda that unwraps and casts it on every iteration. Overloads that take
 * TSource or TLocal as a runtime Type instead go through the lazily created _instance. They hand
 * it the method name, the type arguments, the open parameter types and the argument array. Every
 * loop returns the framework result, which converts implicitly into the VallaRel
 * ParallelLoopResult wrapper.
 */
using System.Windows;
using System.Windows.Controls;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Concurrent;
using VallaRel.Collections.Generic;
using VallaRel.Threading.Tasks;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Each DispId value from 0 to 33 is used by exactly one method here. Late-bound callers
    /// address members by these numbers, so renumbering or reusing one changes which overload such
    /// callers reach.
    /// </summary>
    public class Parallel
    {
#pragma warning disable 108 // new keyword hiding
        /// <summary>
        /// Backing field for _instance; it stays null until the first generic overload reads the
        /// property and is never reset afterwards.
        /// </summary>
        private static ClrObject _Instance;
        internal static ClrObject _instance
        {
            get {
                // Built on the first read; every later read returns the same object.
                if (_Instance == null)
                {
                    // System.Threading.Tasks.Parallel is a static class, so there is no instance
                    // to point at. Only the type is supplied, with IntPtr.Zero in the pointer
                    // slot, and every method reached through this object is a static one.
                    _Instance = new ClrObject(typeof(System.Threading.Tasks.Parallel), System.IntPtr.Zero);                    
                }

                return _Instance;
            }
        }
#pragma warning restore 108 // new keyword hiding


        [DispId(0)]
        public ParallelLoopResult ForEach(Type TSource, GenericIEnumerable source, ParallelOptions parallelOptions, GenericAction body)
        {
            // TSource is only known as a Type value at run time, so the call cannot be written as
            // Parallel.ForEach<T>; the name, type argument and open parameter types go to
            // InvokeGenericMethod instead. The types list and the argument array must keep the
            // same order as each other and as the framework parameters: IEnumerable<TSource>,
            // ParallelOptions, Action<TSource>. Only body goes through UnwrapObject; source and
            // parallelOptions are passed as they are.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }


        [DispId(1)]
        public void Invoke(ActionArray actions)
        {
            // Hands the action array straight to the framework without unwrapping. Invoke returns
            // only after every action has finished, and exceptions from the actions come back
            // together in one AggregateException.
            System.Threading.Tasks.Parallel.Invoke(actions);
        }


        /// <summary>
        /// Executes the specified actions, potentially in parallel.
        /// </summary>
        /// <param name="parallelOptions">The <see cref="T:System.Threading.Tasks.ParallelOptions" /> used to configure the operation.</param>
        /// <param name="actions">An array of all of the actions to execute.</param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="actions" /> argument is null, or the <paramref name="parallelOptions" /> argument is null.</exception>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="actions" /> argument is null.  The exception that is thrown  when this argument is null is an <see cref="T:System.ArgumentNullException" />.</exception>
        /// <exception cref="T:System.ArgumentException">The <paramref name="actions" /> argument  includes a null value.  The exception that is thrown when this array contains a null value is an <see cref="T:System.ArgumentException" />.</exception>
        /// <exception cref="T:System.AggregateException">An aggregate exception contains all the individual exceptions thrown on all threads.</exception>
        [DispId(2)]
        public void Invoke(ParallelOptions parallelOptions, ActionArray actions)
        {
            // A cancellation token in parallelOptions that is already cancelled, or becomes
            // cancelled before all actions start, makes the framework throw
            // OperationCanceledException.
            System.Threading.Tasks.Parallel.Invoke(parallelOptions, actions);
        }


        [DispId(3)]
        public ParallelLoopResult For(int fromInclusive, int toExclusive, GenericAction body)
        {
            // The lambda unwraps body and casts it to Action<int> on each iteration, not once
            // before the loop. A body wrapping a delegate of another type therefore fails with
            // InvalidCastException inside the loop, and the framework surfaces that in an
            // AggregateException. The range is half-open: For(0, 4, body) calls body with 0, 1, 2
            // and 3 in no fixed order, and fromInclusive >= toExclusive runs nothing. The
            // framework result converts implicitly into the wrapper on return.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, i =>
            {
                ((System.Action<int>)ClrUtils.UnwrapObject(body))(i);
                return;
            });
        }


        [DispId(4)]
        public ParallelLoopResult For(long fromInclusive, long toExclusive, GenericAction body)
        {
            // Same shape for 64-bit bounds. The unwrapped body must be an Action<long>; an
            // Action<int> fails the cast even when every index fits in an int.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, (long i) =>
            {
                ((System.Action<long>)ClrUtils.UnwrapObject(body))(i);
                return;
            });
        }
        
        [DispId(5)]
        public ParallelLoopResult For(int fromInclusive, int toExclusive, ParallelOptions parallelOptions, GenericAction body)
        {
            // parallelOptions is passed on unchanged, and its cancellation token,
            // MaxDegreeOfParallelism and scheduler govern the loop. A token cancelled during the
            // run ends it with OperationCanceledException rather than AggregateException.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, parallelOptions, i =>
            {
                ((System.Action<int>)ClrUtils.UnwrapObject(body))(i);
                return;
            });
        }

        [DispId(6)]
        public ParallelLoopResult For(long fromInclusive, long toExclusive, ParallelOptions parallelOptions, GenericAction body)
        {
            // 64-bit counterpart of the options overload above; the cast target is Action<long>.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, parallelOptions, (long i) =>
            {
                ((System.Action<long>)ClrUtils.UnwrapObject(body))(i);
                return;
            });
        }

        [DispId(7)]
        public ParallelLoopResult For(int fromInclusive, int toExclusive, GenericAction2 body)
        {
            // The body receives the loop's ParallelLoopState as its second argument, so it can
            // call Break or Stop. After Break at index 5 of For(0, 10, ...), indices below 5 still
            // run, and the result has IsCompleted false. Its LowestBreakIteration is 5, or lower
            // if an earlier index also broke.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, (int arg1, System.Threading.Tasks.ParallelLoopState arg2) =>
            {
                ((System.Action<int, System.Threading.Tasks.ParallelLoopState>)ClrUtils.UnwrapObject(body))(arg1, arg2);
                return;
            });
        }

        [DispId(8)]
        public ParallelLoopResult For(long fromInclusive, long toExclusive, GenericAction2 body)
        {
            // 64-bit form; the unwrapped body must be Action<long, ParallelLoopState>.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, (long arg1, System.Threading.Tasks.ParallelLoopState arg2) =>
            {
                ((System.Action<long, System.Threading.Tasks.ParallelLoopState>)ClrUtils.UnwrapObject(body))(arg1, arg2);
                return;
            });
        }

        [DispId(9)]
        public ParallelLoopResult For(int fromInclusive, int toExclusive, ParallelOptions parallelOptions, GenericAction2 body)
        {
            // Written as an anonymous method instead of a lambda, but it behaves the same: unwrap,
            // cast to Action<int, ParallelLoopState>, call.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, parallelOptions, delegate(int arg1, System.Threading.Tasks.ParallelLoopState arg2)
            {
                ((System.Action<int, System.Threading.Tasks.ParallelLoopState>)ClrUtils.UnwrapObject(body))(arg1, arg2);
                return;
            });
        }

        [DispId(10)]
        public ParallelLoopResult For(long fromInclusive, long toExclusive, ParallelOptions parallelOptions, GenericAction2 body)
        {
            // Options and loop state over a long range. Stop from the body also ends the loop;
            // IsCompleted is then false and LowestBreakIteration stays null.
            return System.Threading.Tasks.Parallel.For(fromInclusive, toExclusive, parallelOptions, (long arg1, System.Threading.Tasks.ParallelLoopState arg2) =>
            {
                ((System.Action<long, System.Threading.Tasks.ParallelLoopState>)ClrUtils.UnwrapObject(body))(arg1, arg2);
                return;
            });
        }

        [DispId(11)]
        public ParallelLoopResult For(Type TLocal, int fromInclusive, int toExclusive, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // TLocal arrives as a Type, so this form is reached by name through _instance.
            // Func<,,,> stands for Func<int, ParallelLoopState, TLocal, TLocal>: localInit makes
            // each worker task's starting value, body threads that value through the iterations
            // the task runs, and localFinally receives each task's final value. localFinally can
            // run on several threads at once, so a shared total it updates needs its own
            // synchronisation.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "For",
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Int32), typeof(System.Int32), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { fromInclusive, toExclusive, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(12)]
        public ParallelLoopResult For(Type TLocal, long fromInclusive, long toExclusive, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // The Int64 entries select the long-range framework overload. The bounds are typed
            // long here, so the boxed values always match the listed types.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "For",
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Int64), typeof(System.Int64), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { fromInclusive, toExclusive, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(13)]
        public ParallelLoopResult For(Type TLocal, int fromInclusive, int toExclusive, ParallelOptions parallelOptions, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // ParallelOptions sits between the bounds and localInit in both lists, matching the
            // framework parameter order. Moving it in one list but not the other makes the types
            // and values disagree.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "For",
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Int32), typeof(System.Int32), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { fromInclusive, toExclusive, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(14)]
        public ParallelLoopResult For(Type TLocal, long fromInclusive, long toExclusive, ParallelOptions parallelOptions, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // Long-range, options-taking thread-local form; otherwise the same as the overload
            // above.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "For",
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Int64), typeof(System.Int64), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { fromInclusive, toExclusive, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(15)]
        public ParallelLoopResult ForEach(Type TSource, GenericIEnumerable source, GenericAction body)
        {
            // Action<TSource> receives each element of source in no fixed order. An empty source
            // runs the body zero times, and the result reports IsCompleted true.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(16)]
        public ParallelLoopResult ForEach(Type TSource, GenericIEnumerable source, GenericAction2 body)
        {
            // Action<,> here means Action<TSource, ParallelLoopState>, which gives the body Break
            // and Stop.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Action<,>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(17)]
        public ParallelLoopResult ForEach(Type TSource, GenericIEnumerable source, ParallelOptions parallelOptions, GenericAction2 body)
        {
            // Options and loop state together; the types list has three entries to match the three
            // arguments.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Action<,>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(18)]
        public ParallelLoopResult ForEach(Type TSource, GenericIEnumerable source, GenericAction3 body)
        {
            // Action<,,> means Action<TSource, ParallelLoopState, long>, where the long is the
            // element's zero-based position in source.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Action<,,>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(19)]
        public ParallelLoopResult ForEach(Type TSource, GenericIEnumerable source, ParallelOptions parallelOptions, GenericAction3 body)
        {
            // Indexed body with options; ParallelOptions stays second in both lists.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Action<,,>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(20)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericIEnumerable source, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // The type arguments go in the order TSource, then TLocal, as the framework declares
            // them; swapping them would bind the element type to the local-state slot. Func<,,,>
            // here is Func<TSource, ParallelLoopState, TLocal, TLocal>.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(21)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericIEnumerable source, ParallelOptions parallelOptions, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // The options-taking version of the thread-local ForEach above.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(22)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericIEnumerable source, GenericFunc localInit, GenericFunc5 body, GenericAction localFinally)
        {
            // GenericFunc5 maps to the five-slot Func<,,,,>, that is Func<TSource,
            // ParallelLoopState, long, TLocal, TLocal>. This puts the element index ahead of the
            // local value.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<>), typeof(System.Func<,,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(23)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericIEnumerable source, ParallelOptions parallelOptions, GenericFunc localInit, GenericFunc5 body, GenericAction localFinally)
        {
            // Indexed thread-local body with options.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Func<>), typeof(System.Func<,,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(24)]
        public ParallelLoopResult ForEach(Type TSource, GenericPartitioner source, GenericAction body)
        {
            // Partitioner overloads let the caller decide how source is split into chunks, so the
            // first type entry is Partitioner<> instead of IEnumerable<>. The framework requires
            // the partitioner to support dynamic partitions and throws InvalidOperationException
            // if it does not.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.Partitioner<>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(25)]
        public ParallelLoopResult ForEach(Type TSource, GenericPartitioner source, GenericAction2 body)
        {
            // Loop-state body over a plain partitioner.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.Partitioner<>), typeof(System.Action<,>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(26)]
        public ParallelLoopResult ForEach(Type TSource, GenericOrderablePartitioner source, GenericAction3 body)
        {
            // Index-taking bodies pair with OrderablePartitioner<>, because only an orderable
            // partitioner supplies the long index passed as the third argument. The framework has
            // no indexed-body overload for a plain Partitioner<>.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.OrderablePartitioner<>), typeof(System.Action<,,>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(27)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericPartitioner source, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // Thread-local form over a plain partitioner. The body gets no index, so the four-slot
            // Func<,,,> is used.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.Partitioner<>), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(28)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericOrderablePartitioner source, GenericFunc localInit, GenericFunc5 body, GenericAction localFinally)
        {
            // An orderable partitioner with the indexed five-slot Func<,,,,>, following the same
            // pairing rule as the Action<,,> overload.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.OrderablePartitioner<>), typeof(System.Func<>), typeof(System.Func<,,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(29)]
        public ParallelLoopResult ForEach(Type TSource, GenericPartitioner source, ParallelOptions parallelOptions, GenericAction body)
        {
            // Plain partitioner with options; ParallelOptions comes second in both lists.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.Partitioner<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(30)]
        public ParallelLoopResult ForEach(Type TSource, GenericPartitioner source, ParallelOptions parallelOptions, GenericAction2 body)
        {
            // Plain partitioner, options and a loop-state body.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.Partitioner<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Action<,>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(31)]
        public ParallelLoopResult ForEach(Type TSource, GenericOrderablePartitioner source, ParallelOptions parallelOptions, GenericAction3 body)
        {
            // Orderable partitioner, options and an indexed body.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.OrderablePartitioner<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Action<,,>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(body) }
                );
        }

        [DispId(32)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericPartitioner source, ParallelOptions parallelOptions, GenericFunc localInit, GenericFunc4 body, GenericAction localFinally)
        {
            // Thread-local form over a plain partitioner, with options placed after source.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.Partitioner<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Func<>), typeof(System.Func<,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }

        [DispId(33)]
        public ParallelLoopResult ForEach(Type TSource, Type TLocal, GenericOrderablePartitioner source, ParallelOptions parallelOptions, GenericFunc localInit, GenericFunc5 body, GenericAction localFinally)
        {
            // The fullest form: an orderable partitioner, options and an indexed thread-local
            // body, with five entries in each list.
            return _instance.InvokeGenericMethod<ParallelLoopResult>(
                /* Method name */ "ForEach", 
                /* Generic type(s) */ ClrUtils.CreateTypeArray(TSource, TLocal),
                /* Argument type(s) */ ClrUtils.CreateTypeArray(typeof(System.Collections.Concurrent.OrderablePartitioner<>), typeof(System.Threading.Tasks.ParallelOptions), typeof(System.Func<>), typeof(System.Func<,,,,>), typeof(System.Action<>)),
                /* Arguments */ new object[] { source, parallelOptions, /* Dereference arguments */ ClrUtils.UnwrapObject(localInit), ClrUtils.UnwrapObject(body), ClrUtils.UnwrapObject(localFinally) }
                );
        }
    }
}
