/*
 * Exposes the PLINQ operators of System.Linq.ParallelEnumerable to callers that cannot name
 * generic types, and gives each public method a fixed DispId. Most methods pass four things to
 * InvokeGenericMethod on one shared ClrObject that wraps the ParallelEnumerable type: the operator
 * name, an array of the caller's type arguments, an array mirroring the target overload's
 * parameter list, and the arguments. Delegates, seeds and plain values go through
 * ClrUtils.UnwrapObject first, while query sources and comparers are passed unchanged. Seven
 * overloads call System.Linq.ParallelEnumerable directly instead: the int-only aggregates, Range
 * and two non-generic conversions. Overloads returning object and ClrObject differ only in
 * InvokeGenericMethod's type argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Concurrent;
using VallaRel.Threading;

namespace VallaRel.Linq
{
    /// <summary>
    /// Instances carry no fields of their own, so any instance behaves the same. The DispIds run
    /// from 0 to 143 in declaration order with no gaps or repeats, and COM late-bound callers reach
    /// methods by these ids, so renumbering or reordering them changes which method an existing
    /// client invokes.
    /// </summary>
    public class ParallelEnumerable
    {
        /// <summary>
        /// Backing store for _instance. It stays null until the property is first read, and this
        /// class never resets it afterwards.
        /// </summary>
        private static ClrObject _Instance = null;
        /// <summary>
        /// Every generic call in this class goes through this property, so the wrapper around
        /// System.Linq.ParallelEnumerable is created on first use and reused by later calls.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Wraps the static ParallelEnumerable type itself, passing IntPtr.Zero as the
                    // second argument, so that its static generic methods can be reached by name
                    // through InvokeGenericMethod.
                    _Instance = new ClrObject(typeof(System.Linq.ParallelEnumerable), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        #region From ParallelQuery
        /// <summary>
        /// 将数据源作为并行查询（如果可能）启用
        /// </summary>
        [DispId(0)]
        public GenericParallelQuery AsParallel(Type TSource, GenericIEnumerable source)
        {
            // The shape array holds IEnumerable<> here and Partitioner<> in the next overload.
            // Both calls use the same name and type argument, so that array is the only thing
            // separating the two AsParallel targets.
            return _instance.InvokeGenericMethod<GenericParallelQuery>("AsParallel", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(IEnumerable<>) }), source);
        }

        /// <summary>
        /// 将数据源分区程序作为并行查询（如果可能）启用
        /// </summary>
        [DispId(1)]
        public GenericParallelQuery AsParallel(Type TSource, GenericPartitioner source)
        {
            // The open Partitioner<> entry mirrors the single parameter of the partitioner-based
            // AsParallel overload. The source is passed unchanged, like every other query source
            // in this class.
            return _instance.InvokeGenericMethod<GenericParallelQuery>("AsParallel", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(Partitioner<>) }), source);
        }

        /// <summary>
        /// 将并行查询作为（尽量）保留源排序的查询启用。
        /// </summary>
        [DispId(2)]
        public GenericParallelQuery AsOrdered(Type TSource, GenericParallelQuery source)
        {
            // Only the source is passed, so the shape array names a single ParallelQuery<>
            // parameter, matching the one-argument generic AsOrdered.
            return _instance.InvokeGenericMethod<GenericParallelQuery>("AsOrdered", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// 将并行查询作为（尽量）保留源排序的查询启用。
        /// </summary>
        [DispId(3)]
        public ParallelQuery AsOrdered(ParallelQuery source)
        {
            // This is the non-generic path and does not use InvokeGenericMethod. The source is
            // converted to System.Linq.ParallelQuery, the static method is called directly, and
            // the result is converted back to the ParallelQuery type this method returns.
            return (ParallelQuery)System.Linq.ParallelEnumerable.AsOrdered((System.Linq.ParallelQuery)source);
        }

        /// <summary>
        /// 将并行查询作为不保留源排序的查询启用。
        /// </summary>
        [DispId(4)]
        public GenericParallelQuery AsUnordered(Type TSource, GenericParallelQuery source)
        {
            // Same shape and arguments as the generic AsOrdered call above; only the method name
            // differs.
            return _instance.InvokeGenericMethod<GenericParallelQuery>("AsUnordered", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// 将数据源作为并行查询（如果可能）启用
        /// </summary>
        [DispId(5)]
        public ParallelQuery AsParallel(IEnumerable source)
        {
            // ClrUtils.UnWrap turns the argument into a plain System.Collections.IEnumerable. That
            // static type makes the compiler bind the non-generic ParallelEnumerable.AsParallel,
            // whose untyped result is then cast back.
            return (ParallelQuery)System.Linq.ParallelEnumerable.AsParallel(ClrUtils.UnWrap<System.Collections.IEnumerable>(source));
        }
        #endregion

        /// <summary>
        /// Switches the query back to sequential execution. Unlike most methods here, the result is
        /// read as a GenericIEnumerable, not a GenericParallelQuery.
        /// </summary>
        [DispId(6)]
        public VallaRel.Collections.Generic.GenericIEnumerable AsSequential(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("AsSequential", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// typeof(int) completes the shape array, and the int is passed without unwrapping. PLINQ
        /// throws ArgumentOutOfRangeException when degreeOfParallelism is below 1 or above its own
        /// upper limit.
        /// </summary>
        [DispId(7)]
        public GenericParallelQuery WithDegreeOfParallelism(Type TSource, GenericParallelQuery source, int degreeOfParallelism)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("WithDegreeOfParallelism", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(int) }), source, degreeOfParallelism);
        }

        /// <summary>
        /// The shape array names System.Threading.CancellationToken explicitly, and the token
        /// argument is passed as given, without ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(8)]
        public GenericParallelQuery WithCancellation(Type TSource, GenericParallelQuery source, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("WithCancellation", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(System.Threading.CancellationToken) }), source, cancellationToken);
        }

        /// <summary>
        /// The second shape entry is the closed enum type System.Linq.ParallelExecutionMode, so the
        /// enum value is forwarded directly.
        /// </summary>
        [DispId(9)]
        public GenericParallelQuery WithExecutionMode(Type TSource, GenericParallelQuery source, System.Linq.ParallelExecutionMode executionMode)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("WithExecutionMode", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(System.Linq.ParallelExecutionMode) }), source, executionMode);
        }

        /// <summary>
        /// Follows the WithExecutionMode pattern, but with System.Linq.ParallelMergeOptions as the
        /// closed second parameter type.
        /// </summary>
        [DispId(10)]
        public GenericParallelQuery WithMergeOptions(Type TSource, GenericParallelQuery source, System.Linq.ParallelMergeOptions mergeOptions)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("WithMergeOptions", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(System.Linq.ParallelMergeOptions) }), source, mergeOptions);
        }

        /// <summary>
        /// Calls ParallelEnumerable.Range directly because its element type is always int, then
        /// wraps the result. For example, start 5 and count 3 give 5, 6, 7. The library throws
        /// ArgumentOutOfRangeException when count is negative or start + count - 1 exceeds
        /// int.MaxValue.
        /// </summary>
        [DispId(11)]
        public GenericParallelQuery Range(int start, int count)
        {
            return ClrUtils.Wrap<GenericParallelQuery>(System.Linq.ParallelEnumerable.Range(start, count));
        }

        /// <summary>
        /// The shape array uses TResult itself rather than an open generic type, because Repeat's
        /// element parameter is typed by the type argument. The element is unwrapped first and must
        /// be assignable to TResult; count must not be negative.
        /// </summary>
        [DispId(12)]
        public GenericParallelQuery Repeat(Type TResult, object element, int count)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Repeat", ClrUtils.CreateTypeArray(new[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { (System.Type)TResult, typeof(int) }), ClrUtils.UnwrapObject(element), count);
        }

        /// <summary>
        /// Makes the same call as the object overload above, so a wrapped ClrObject element and a
        /// plain value reach Repeat the same way after unwrapping.
        /// </summary>
        [DispId(13)]
        public GenericParallelQuery Repeat(Type TResult, ClrObject element, int count)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Repeat", ClrUtils.CreateTypeArray(new[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { (System.Type)TResult, typeof(int) }), ClrUtils.UnwrapObject(element), count);
        }

        /// <summary>
        /// Only the element type is supplied. No shape array and no arguments are passed, since
        /// Empty takes no parameters.
        /// </summary>
        [DispId(14)]
        public GenericParallelQuery Empty(Type TResult)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Empty", ClrUtils.CreateTypeArray(new[] { (System.Type)TResult }));
        }

        /// <summary>
        /// InvokeGenericMethod&lt;object&gt; is used only to run the call, and its result is
        /// discarded because ForAll returns nothing. ForAll evaluates the whole query and runs the
        /// action on worker threads, so the action must cope with concurrent calls.
        /// </summary>
        [DispId(15)]
        public void ForAll(Type TSource, GenericParallelQuery source, GenericAction action)
        {
            _instance.InvokeGenericMethod<object>("ForAll", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Action<>) }), source, ClrUtils.UnwrapObject(action));
        }


        /// <summary>
        /// Pairs GenericFunc2 with Func&lt;,&gt;, the predicate that receives only the element.
        /// </summary>
        [DispId(16)]
        public GenericParallelQuery Where(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Where", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Pairs GenericFunc3 with Func&lt;,,&gt;, the overload whose predicate also gets the
        /// element's zero-based index. The shape array is the only difference from the call above.
        /// </summary>
        [DispId(17)]
        public GenericParallelQuery Where(Type TSource, GenericParallelQuery source, GenericFunc3 predicate)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Where", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Two type arguments are passed, source then result, in the order
        /// ParallelEnumerable.Select declares them. Swapping TSource and TResult would bind the
        /// selector with the wrong delegate type.
        /// </summary>
        [DispId(18)]
        public GenericParallelQuery Select(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Select", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// The index-aware Select: the Func&lt;,,&gt; entry selects the overload whose selector
        /// also receives each element's position.
        /// </summary>
        [DispId(19)]
        public GenericParallelQuery Select(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc3 selector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Select", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Type arguments go first, second, result. Both queries pass unchanged, while only
        /// resultSelector is unwrapped. The output is as long as the shorter source.
        /// </summary>
        [DispId(20)]
        public GenericParallelQuery Zip(Type TFirst, Type TSecond, Type TResult, GenericParallelQuery first, GenericParallelQuery second, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Zip", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TFirst, (System.Type)TSecond, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(Func<,,>) }), first, second, ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Four type arguments in outer, inner, key, result order, and five shape entries. The
        /// three delegates are unwrapped, but both queries are not.
        /// </summary>
        [DispId(21)]
        public GenericParallelQuery Join(Type TOuter, Type TInner, Type TKey, Type TResult, GenericParallelQuery outer, GenericParallelQuery inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Join", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(Func<,,>) }), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Adds IEqualityComparer&lt;&gt; as a sixth shape entry. The comparer passes through
        /// unchanged, unlike the delegates, and decides which outer and inner keys match.
        /// </summary>
        [DispId(22)]
        public GenericParallelQuery Join(Type TOuter, Type TInner, Type TKey, Type TResult, GenericParallelQuery outer, GenericParallelQuery inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Join", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(Func<,,>), typeof(IEqualityComparer<>) }), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// Uses the same shapes as the plain Join, but resultSelector receives each outer element
        /// together with all inner elements sharing its key. An outer element with no match gets an
        /// empty group.
        /// </summary>
        [DispId(23)]
        public GenericParallelQuery GroupJoin(Type TOuter, Type TInner, Type TKey, Type TResult, GenericParallelQuery outer, GenericParallelQuery inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupJoin", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(Func<,,>) }), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// GroupJoin with a key comparer; the comparer is the sixth shape entry and is passed
        /// unchanged.
        /// </summary>
        [DispId(24)]
        public GenericParallelQuery GroupJoin(Type TOuter, Type TInner, Type TKey, Type TResult, GenericParallelQuery outer, GenericParallelQuery inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupJoin", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(Func<,,>), typeof(IEqualityComparer<>) }), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// SelectMany with an element-only collection selector. Each element's returned sequence is
        /// flattened into one result query.
        /// </summary>
        [DispId(25)]
        public GenericParallelQuery SelectMany(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("SelectMany", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Here the collection selector also receives the element's index, hence Func&lt;,,&gt; in
        /// the shape array.
        /// </summary>
        [DispId(26)]
        public GenericParallelQuery SelectMany(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc3 selector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("SelectMany", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Three type arguments: source, intermediate collection element, result. The collection
        /// selector expands each element, and resultSelector combines the source element with each
        /// item from that expansion.
        /// </summary>
        [DispId(27)]
        public GenericParallelQuery SelectMany(Type TSource, Type TCollection, Type TResult, GenericParallelQuery source, GenericFunc2 collectionSelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("SelectMany", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TCollection, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(collectionSelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Same as the overload above, except the collection selector is index-aware, so both shape
        /// entries after the source are Func&lt;,,&gt;.
        /// </summary>
        [DispId(28)]
        public GenericParallelQuery SelectMany(Type TSource, Type TCollection, Type TResult, GenericParallelQuery source, GenericFunc3 collectionSelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("SelectMany", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TCollection, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,,>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(collectionSelector), ClrUtils.UnwrapObject(resultSelector));
        }

        #region OrderBy

        /// <summary>
        /// Returns GenericOrderedParallelQuery, the type the ThenBy and ThenByDescending methods
        /// below require for their source.
        /// </summary>
        [DispId(29)]
        public GenericOrderedParallelQuery OrderBy(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("OrderBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// The IComparer&lt;&gt; entry selects the overload taking a custom key comparer, which is
        /// passed without unwrapping.
        /// </summary>
        [DispId(30)]
        public GenericOrderedParallelQuery OrderBy(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("OrderBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(IComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        #endregion

        #region OrderByDescending

        /// <summary>
        /// Descending counterpart of OrderBy, with the same shape and type arguments; only the name
        /// differs.
        /// </summary>
        [DispId(31)]
        public GenericOrderedParallelQuery OrderByDescending(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("OrderByDescending", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// Descending sort with a custom key comparer, using the same shape as the comparer-based
        /// OrderBy.
        /// </summary>
        [DispId(32)]
        public GenericOrderedParallelQuery OrderByDescending(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("OrderByDescending", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(IComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        #endregion

        #region ThenBy

        /// <summary>
        /// The shape array starts with OrderedParallelQuery&lt;&gt; instead of
        /// ParallelQuery&lt;&gt;, matching the ordered source this method requires. ThenBy only
        /// breaks ties left by the earlier ordering.
        /// </summary>
        [DispId(33)]
        public GenericOrderedParallelQuery ThenBy(Type TSource, Type TKey, GenericOrderedParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("ThenBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(OrderedParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// ThenBy with an IComparer&lt;&gt; for the secondary key; the comparer passes through
        /// unchanged.
        /// </summary>
        [DispId(34)]
        public GenericOrderedParallelQuery ThenBy(Type TSource, Type TKey, GenericOrderedParallelQuery source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("ThenBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(OrderedParallelQuery<>), typeof(Func<,>), typeof(IComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        #endregion

        #region ThenByDescending

        /// <summary>
        /// Descending secondary ordering, with the same shape as ThenBy and a different name.
        /// </summary>
        [DispId(35)]
        public GenericOrderedParallelQuery ThenByDescending(Type TSource, Type TKey, GenericOrderedParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("ThenByDescending", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(OrderedParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// Descending secondary ordering with a custom comparer; the three-entry shape mirrors the
        /// comparer-based ThenBy.
        /// </summary>
        [DispId(36)]
        public GenericOrderedParallelQuery ThenByDescending(Type TSource, Type TKey, GenericOrderedParallelQuery source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericOrderedParallelQuery>("ThenByDescending", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(OrderedParallelQuery<>), typeof(Func<,>), typeof(IComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        #endregion

        #region GroupBy

        /// <summary>
        /// Each element of the result is a grouping keyed by TKey, yet the result is still read as
        /// a plain GenericParallelQuery.
        /// </summary>
        [DispId(37)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// Adds IEqualityComparer&lt;&gt; so that keys the comparer treats as equal land in one
        /// group.
        /// </summary>
        [DispId(38)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// Three type arguments (source, key, element) with two Func&lt;,&gt; shape entries. The
        /// key selector comes first and the element selector second, matching the argument order.
        /// </summary>
        [DispId(39)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, Type TElement, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector));
        }

        /// <summary>
        /// Element-projecting GroupBy with a key comparer; the comparer is the fourth shape entry.
        /// </summary>
        [DispId(40)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, Type TElement, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), comparer);
        }

        /// <summary>
        /// TResult takes the third type-argument slot that TElement fills in the overload above.
        /// The last shape entry, Func&lt;,,&gt; rather than Func&lt;,&gt;, is what tells these two
        /// overloads apart.
        /// </summary>
        [DispId(41)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, Type TResult, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Result-selector GroupBy with a key comparer. resultSelector receives each key and its
        /// elements.
        /// </summary>
        [DispId(42)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, Type TResult, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// Four type arguments and three delegates: key, element projection, then a result selector
        /// that receives each key and its projected elements.
        /// </summary>
        [DispId(43)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, Type TElement, Type TResult, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// The fullest GroupBy form, with key, element and result selectors plus a key comparer as
        /// the fifth shape entry.
        /// </summary>
        [DispId(44)]
        public GenericParallelQuery GroupBy(Type TSource, Type TKey, Type TElement, Type TResult, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement, (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(Func<,,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        #endregion

        /// <summary>
        /// With no seed, the first element becomes the starting accumulator. PLINQ throws
        /// InvalidOperationException when the source is empty.
        /// </summary>
        [DispId(45)]
        public object Aggregate(Type TSource, GenericParallelQuery source, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<Object>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// Makes the same call as the method above but reads the result as ClrObject. It needs the
        /// trailing underscore because its parameter list equals that method's, and C# cannot
        /// overload on return type alone.
        /// </summary>
        [DispId(46)]
        public ClrObject Aggregate_(Type TSource, GenericParallelQuery source, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// TAccumulate appears directly in the shape array because the seed parameter is typed by
        /// it. The seed is unwrapped before the call.
        /// </summary>
        [DispId(47)]
        public object Aggregate(Type TSource, Type TAccumulate, GenericParallelQuery source, object seed, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<Object>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TAccumulate, typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// Its ClrObject seed gives it a different parameter list from the object-seed overload, so
        /// it keeps the name Aggregate without an underscore.
        /// </summary>
        [DispId(48)]
        public ClrObject Aggregate(Type TSource, Type TAccumulate, GenericParallelQuery source, ClrObject seed, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TAccumulate, typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// resultSelector maps the final accumulator to TResult. For example, seed 0, a func that
        /// adds each element and a resultSelector that doubles give 12 for elements 1, 2, 3.
        /// </summary>
        [DispId(49)]
        public object Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericParallelQuery source, object seed, GenericFunc3 func, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<Object>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TAccumulate, typeof(Func<,,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// ClrObject-seed counterpart of the overload above, also returning ClrObject.
        /// </summary>
        [DispId(50)]
        public ClrObject Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericParallelQuery source, ClrObject seed, GenericFunc3 func, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TAccumulate, typeof(Func<,,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Each partition starts from seed and folds its own elements with updateAccumulatorFunc;
        /// combineAccumulatorsFunc then merges the partial results, and resultSelector maps the
        /// merged value. For a sum over 1..4 split into {1,2} and {3,4} with seed 0, the partials 3
        /// and 7 combine to 10. Because the seed starts every partition, it should be neutral for
        /// the combine step.
        /// </summary>
        [DispId(51)]
        public object Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericParallelQuery source, object seed, GenericFunc3 updateAccumulatorFunc, GenericFunc3 combineAccumulatorsFunc, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<Object>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TAccumulate, typeof(Func<,,>), typeof(Func<,,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(updateAccumulatorFunc), ClrUtils.UnwrapObject(combineAccumulatorsFunc), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Four-delegate form taking a ClrObject seed and returning ClrObject; the shape matches
        /// the object-seed version.
        /// </summary>
        [DispId(52)]
        public ClrObject Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericParallelQuery source, ClrObject seed, GenericFunc3 updateAccumulatorFunc, GenericFunc3 combineAccumulatorsFunc, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TAccumulate, typeof(Func<,,>), typeof(Func<,,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(updateAccumulatorFunc), ClrUtils.UnwrapObject(combineAccumulatorsFunc), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// seedFactory appears as Func&lt;&gt; in the shape array. It is called to make a fresh
        /// seed for each partition, so mutable accumulators are not shared across threads.
        /// </summary>
        [DispId(53)]
        public object Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericParallelQuery source, GenericFunc seedFactory, GenericFunc3 updateAccumulatorFunc, GenericFunc3 combineAccumulatorsFunc, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<Object>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<>), typeof(Func<,,>), typeof(Func<,,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(seedFactory), ClrUtils.UnwrapObject(updateAccumulatorFunc), ClrUtils.UnwrapObject(combineAccumulatorsFunc), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Needs the trailing underscore because its parameter list equals that of the seedFactory
        /// overload above, and only the return type differs.
        /// </summary>
        [DispId(54)]
        public ClrObject Aggregate_(Type TSource, Type TAccumulate, Type TResult, GenericParallelQuery source, GenericFunc seedFactory, GenericFunc3 updateAccumulatorFunc, GenericFunc3 combineAccumulatorsFunc, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<>), typeof(Func<,,>), typeof(Func<,,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(seedFactory), ClrUtils.UnwrapObject(updateAccumulatorFunc), ClrUtils.UnwrapObject(combineAccumulatorsFunc), ClrUtils.UnwrapObject(resultSelector));
        }


        /// <summary>
        /// Runs the whole query. PLINQ throws OverflowException if the count exceeds int.MaxValue;
        /// LongCount avoids that limit.
        /// </summary>
        [DispId(55)]
        public int Count(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<int>("Count", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Counts only elements for which the predicate returns true. The predicate is unwrapped,
        /// and the shape gains Func&lt;,&gt;.
        /// </summary>
        [DispId(56)]
        public int Count(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<int>("Count", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Returns long, so sources with more than int.MaxValue elements can still be counted.
        /// </summary>
        [DispId(57)]
        public long LongCount(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<long>("LongCount", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// LongCount with a predicate, the same shape as the predicate-based Count.
        /// </summary>
        [DispId(58)]
        public long LongCount(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<long>("LongCount", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Bypasses InvokeGenericMethod. The unwrapped source is cast to ParallelQuery&lt;int&gt;,
        /// so a source of any other element type fails that cast. PLINQ's int Sum throws
        /// OverflowException when the total leaves int range, for example two elements of
        /// int.MaxValue; an empty source sums to 0.
        /// </summary>
        [DispId(59)]
        public int Sum(GenericParallelQuery source)
        {
            return System.Linq.ParallelEnumerable.Sum((System.Linq.ParallelQuery<int>)ClrUtils.UnwrapObject(source));
        }


        #region Sum

        /// <summary>
        /// Only TSource is given as a type argument, and the value that comes back is read as int.
        /// </summary>
        [DispId(60)]
        public int Sum(Type TSource, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<int>("Sum", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        #endregion Sum

        #region Min
        /// <summary>
        /// Int-only direct call like Sum: the source must unwrap to a ParallelQuery&lt;int&gt;, and
        /// PLINQ throws InvalidOperationException for an empty int source.
        /// </summary>
        [DispId(61)]
        public int Min(GenericParallelQuery source)
        {
            return System.Linq.ParallelEnumerable.Min((System.Linq.ParallelQuery<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Generic Min over TSource with the result read as object. Elements are compared by the
        /// type's default ordering.
        /// </summary>
        [DispId(62)]
        public object Min(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<Object>("Min", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Same Min call, but the result is read as ClrObject; it is renamed with an underscore
        /// because its parameters equal those of the method above.
        /// </summary>
        [DispId(63)]
        public ClrObject Min_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Min", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Min with a selector; only TSource is passed as a type argument, and the result is read
        /// as int.
        /// </summary>
        [DispId(64)]
        public int Min(Type TSource, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<int>("Min", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Two type arguments let the selector produce any TResult, and the smallest projected
        /// value comes back as object.
        /// </summary>
        [DispId(65)]
        public object Min(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<Object>("Min", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// ClrObject-returning twin of the projected Min above; its parameter list equals that
        /// method's, hence the underscore.
        /// </summary>
        [DispId(66)]
        public ClrObject Min_(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Min", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }
        #endregion

        #region Max
        /// <summary>
        /// Int-only direct call. The source must unwrap to a ParallelQuery&lt;int&gt;, and an empty
        /// source makes PLINQ throw InvalidOperationException.
        /// </summary>
        [DispId(67)]
        public int Max(GenericParallelQuery source)
        {
            return System.Linq.ParallelEnumerable.Max((System.Linq.ParallelQuery<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Generic Max over TSource, returned as object and using the type's default ordering.
        /// </summary>
        [DispId(68)]
        public object Max(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<object>("Max", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Same call as the generic Max above, read as ClrObject; it carries the underscore because
        /// the parameter lists are equal.
        /// </summary>
        [DispId(69)]
        public ClrObject Max_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Max", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Max through a selector, with only TSource as a type argument and the result read as int.
        /// </summary>
        [DispId(70)]
        public int Max(Type TSource, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<int>("Max", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Projects each element to TResult and returns the largest projection as object.
        /// </summary>
        [DispId(71)]
        public object Max(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<object>("Max", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// ClrObject-returning twin of the projected Max above.
        /// </summary>
        [DispId(72)]
        public ClrObject Max_(Type TSource, Type TResult, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Max", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TResult }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }

        #endregion

        #region Average
        /// <summary>
        /// The source must unwrap to a ParallelQuery&lt;int&gt;. The average of ints is a double,
        /// so 1 and 2 give 1.5, not 1. An empty source throws InvalidOperationException.
        /// </summary>
        [DispId(73)]
        public double Average(GenericParallelQuery source)
        {
            return System.Linq.ParallelEnumerable.Average((System.Linq.ParallelQuery<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Average through a selector, with only TSource as a type argument and the result read as
        /// double.
        /// </summary>
        [DispId(74)]
        public double Average(Type TSource, GenericParallelQuery source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<double>("Average", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(selector));
        }
        #endregion


        #region Predicate Query

        /// <summary>
        /// Gives true once any element matches, and PLINQ may stop early at that point. An empty
        /// source gives false.
        /// </summary>
        [DispId(75)]
        public bool Any(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<bool>("Any", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Without a predicate, Any only checks whether the query yields at least one element.
        /// </summary>
        [DispId(76)]
        public bool Any(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<bool>("Any", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Gives false as soon as one element fails. An empty source gives true, since no element
        /// can fail.
        /// </summary>
        [DispId(77)]
        public bool All(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<bool>("All", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// TSource appears directly as the second shape entry because the value parameter is typed
        /// by the type argument. The value is unwrapped and must be assignable to TSource.
        /// </summary>
        [DispId(78)]
        public bool Contains(Type TSource, GenericParallelQuery source, object value)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), (System.Type)TSource }), source, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Accepts a ClrObject value and forwards it exactly like the object overload, after
        /// unwrapping.
        /// </summary>
        [DispId(79)]
        public bool Contains(Type TSource, GenericParallelQuery source, ClrObject value)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), (System.Type)TSource }), source, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Adds IEqualityComparer&lt;&gt; as a third shape entry; the comparer passes unchanged and
        /// decides what counts as a match.
        /// </summary>
        [DispId(80)]
        public bool Contains(Type TSource, GenericParallelQuery source, object value, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), (System.Type)TSource, typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(value), comparer);
        }

        /// <summary>
        /// ClrObject value with a custom comparer; the shape is the same as the object-value
        /// comparer overload.
        /// </summary>
        [DispId(81)]
        public bool Contains(Type TSource, GenericParallelQuery source, ClrObject value, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(ParallelQuery<>), (System.Type)TSource, typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(value), comparer);
        }
        #endregion

        #region Partition Operators
        /// <summary>
        /// A count of zero or less yields an empty query. On an unordered query, which elements are
        /// taken is not fixed; AsOrdered makes it follow source order.
        /// </summary>
        [DispId(82)]
        public GenericParallelQuery Take(Type TSource, GenericParallelQuery source, int count)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Take", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(int) }), source, count);
        }

        /// <summary>
        /// Takes elements while the predicate holds and stops at the first failure. That only has a
        /// stable meaning for ordered queries.
        /// </summary>
        [DispId(83)]
        public GenericParallelQuery TakeWhile(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("TakeWhile", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Index-aware TakeWhile: the Func&lt;,,&gt; shape lets the predicate see each element's
        /// position.
        /// </summary>
        [DispId(84)]
        public GenericParallelQuery TakeWhile(Type TSource, GenericParallelQuery source, GenericFunc3 predicate)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("TakeWhile", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// A count of zero or less skips nothing. As with Take, the skipped elements follow source
        /// order only if the query is ordered.
        /// </summary>
        [DispId(85)]
        public GenericParallelQuery Skip(Type TSource, GenericParallelQuery source, int count)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Skip", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(int) }), source, count);
        }

        /// <summary>
        /// Skips elements while the predicate holds and yields everything from the first failing
        /// element onward.
        /// </summary>
        [DispId(86)]
        public GenericParallelQuery SkipWhile(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("SkipWhile", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Index-aware SkipWhile, selected by the Func&lt;,,&gt; shape entry.
        /// </summary>
        [DispId(87)]
        public GenericParallelQuery SkipWhile(Type TSource, GenericParallelQuery source, GenericFunc3 predicate)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("SkipWhile", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        #endregion

        #region 联接

        #region Concat
        /// <summary>
        /// Both queries pass unchanged, and the shape lists ParallelQuery&lt;&gt; twice. The result
        /// holds the elements of first followed by those of second when ordered.
        /// </summary>
        [DispId(88)]
        public GenericParallelQuery Concat(Type TSource, GenericParallelQuery first, GenericParallelQuery second)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Concat", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>) }), first, second);
        }
        #endregion

        #region SequenceEqual

        /// <summary>
        /// Compares the two queries element by element with default equality. They must also have
        /// the same length to be equal.
        /// </summary>
        [DispId(89)]
        public bool SequenceEqual(Type TSource, GenericParallelQuery first, GenericParallelQuery second)
        {
            return _instance.InvokeGenericMethod<bool>("SequenceEqual", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>) }), first, second);
        }

        /// <summary>
        /// SequenceEqual with an element comparer as the third shape entry, passed without
        /// unwrapping.
        /// </summary>
        [DispId(90)]
        public bool SequenceEqual(Type TSource, GenericParallelQuery first, GenericParallelQuery second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<bool>("SequenceEqual", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(IEqualityComparer<>) }), first, second, comparer);
        }

        #endregion
        #endregion

        #region 集

        #region Distinct
        /// <summary>
        /// Removes duplicates using default equality for TSource.
        /// </summary>
        [DispId(91)]
        public GenericParallelQuery Distinct(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Distinct", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// The comparer decides which elements count as duplicates.
        /// </summary>
        [DispId(92)]
        public GenericParallelQuery Distinct(Type TSource, GenericParallelQuery source, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Distinct", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(IEqualityComparer<>) }), source, comparer);
        }
        #endregion

        #region Union
        /// <summary>
        /// Produces the distinct elements found in either query, using default equality.
        /// </summary>
        [DispId(93)]
        public GenericParallelQuery Union(Type TSource, GenericParallelQuery first, GenericParallelQuery second)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Union", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>) }), first, second);
        }

        /// <summary>
        /// Union with a custom equality comparer as the third shape entry.
        /// </summary>
        [DispId(94)]
        public GenericParallelQuery Union(Type TSource, GenericParallelQuery first, GenericParallelQuery second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Union", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(IEqualityComparer<>) }), first, second, comparer);
        }
        #endregion

        #region Intersect
        /// <summary>
        /// Keeps distinct elements of first that also occur in second.
        /// </summary>
        [DispId(95)]
        public GenericParallelQuery Intersect(Type TSource, GenericParallelQuery first, GenericParallelQuery second)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Intersect", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>) }), first, second);
        }

        /// <summary>
        /// Intersect with a custom equality comparer, passed unchanged.
        /// </summary>
        [DispId(96)]
        public GenericParallelQuery Intersect(Type TSource, GenericParallelQuery first, GenericParallelQuery second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Intersect", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(IEqualityComparer<>) }), first, second, comparer);
        }
        #endregion

        #region Except
        /// <summary>
        /// Keeps distinct elements of first that do not occur in second.
        /// </summary>
        [DispId(97)]
        public GenericParallelQuery Except(Type TSource, GenericParallelQuery first, GenericParallelQuery second)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Except", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>) }), first, second);
        }

        /// <summary>
        /// Except with a custom equality comparer as the third shape entry.
        /// </summary>
        [DispId(98)]
        public GenericParallelQuery Except(Type TSource, GenericParallelQuery first, GenericParallelQuery second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Except", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(ParallelQuery<>), typeof(IEqualityComparer<>) }), first, second, comparer);
        }
        #endregion

        #endregion

        #region 转换

        #region AsEnumerable
        /// <summary>
        /// Returns the query typed as a sequence; the result is read as GenericIEnumerable.
        /// </summary>
        [DispId(99)]
        public GenericIEnumerable AsEnumerable(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericIEnumerable>("AsEnumerable", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }
        #endregion

        #region ToArray
        /// <summary>
        /// Forces evaluation of the whole query. The array follows source order only when the query
        /// is ordered.
        /// </summary>
        [DispId(100)]
        public GenericArray ToArray(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericArray>("ToArray", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }
        #endregion

        #region ToList
        /// <summary>
        /// Forces evaluation into a list, with the same ordering rule as ToArray.
        /// </summary>
        [DispId(101)]
        public GenericList ToList(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericList>("ToList", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }
        #endregion

        #region ToDictionary
        /// <summary>
        /// Builds a dictionary keyed by keySelector. Duplicate keys make the call fail, and
        /// elements become the values.
        /// </summary>
        [DispId(102)]
        public GenericDictionary ToDictionary(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// The comparer decides key equality, so keys it treats as equal also count as duplicates.
        /// </summary>
        [DispId(103)]
        public GenericDictionary ToDictionary(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// elementSelector supplies the stored values instead of the elements themselves. The key
        /// and element selectors are two Func&lt;,&gt; entries, in that order.
        /// </summary>
        [DispId(104)]
        public GenericDictionary ToDictionary(Type TSource, Type TKey, Type TElement, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector)
        {
            return _instance.InvokeGenericMethod<GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector));
        }

        /// <summary>
        /// Key and element selectors plus a comparer, for four shape entries in total.
        /// </summary>
        [DispId(105)]
        public GenericDictionary ToDictionary(Type TSource, Type TKey, Type TElement, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), comparer);
        }
        #endregion

        #region ToLookup
        /// <summary>
        /// Unlike ToDictionary, elements that share a key are collected under that key instead of
        /// failing.
        /// </summary>
        [DispId(106)]
        public GenericILookup ToLookup(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<GenericILookup>("ToLookup", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// ToLookup with a key equality comparer, passed unchanged.
        /// </summary>
        [DispId(107)]
        public GenericILookup ToLookup(Type TSource, Type TKey, GenericParallelQuery source, GenericFunc2 keySelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericILookup>("ToLookup", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// Stores elementSelector's projections under each key rather than the source elements.
        /// </summary>
        [DispId(108)]
        public GenericILookup ToLookup(Type TSource, Type TKey, Type TElement, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector)
        {
            return _instance.InvokeGenericMethod<GenericILookup>("ToLookup", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector));
        }

        /// <summary>
        /// The fullest ToLookup form: key selector, element selector and comparer.
        /// </summary>
        [DispId(109)]
        public GenericILookup ToLookup(Type TSource, Type TKey, Type TElement, GenericParallelQuery source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<GenericILookup>("ToLookup", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource, (System.Type)TKey, (System.Type)TElement }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>), typeof(Func<,>), typeof(IEqualityComparer<>) }), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), comparer);
        }
        #endregion

        #region Reverse
        /// <summary>
        /// The type-argument array is split over several lines but holds only TSource. The result
        /// is reversed relative to the query's order.
        /// </summary>
        [DispId(110)]
        public GenericParallelQuery Reverse(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Reverse", ClrUtils.CreateTypeArray(new System.Type[] 
            { 
                (System.Type)TSource 
            }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }
        #endregion

        #region OfType
        /// <summary>
        /// Takes the non-generic ParallelQuery and describes it with the closed type
        /// System.Linq.ParallelQuery. Elements that are not TResult are dropped.
        /// </summary>
        [DispId(111)]
        public GenericParallelQuery OfType(Type TResult, ParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("OfType", ClrUtils.CreateTypeArray(new System.Type[] 
            { 
                (System.Type)TResult
            }), ClrUtils.CreateTypeArray(new[] { typeof(System.Linq.ParallelQuery) }), source);
        }
        #endregion

        #region Cast
        /// <summary>
        /// Same non-generic shape as OfType, but elements that cannot be cast to TResult make
        /// enumeration throw InvalidCastException.
        /// </summary>
        [DispId(112)]
        public GenericParallelQuery Cast(Type TResult, ParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("Cast", ClrUtils.CreateTypeArray(new System.Type[] 
            { 
                (System.Type)TResult 
            }), ClrUtils.CreateTypeArray(new[] { typeof(System.Linq.ParallelQuery) }), source);
        }
        #endregion

        #endregion

        #region LINQ 查询

        #region First
        /// <summary>
        /// Throws InvalidOperationException when the source is empty; otherwise returns the first
        /// element, boxed as object.
        /// </summary>
        [DispId(113)]
        public object First(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<Object>("First", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// ClrObject-returning twin of First; its parameter list equals the method above, hence the
        /// underscore.
        /// </summary>
        [DispId(114)]
        public ClrObject First_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("First", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Returns the first element satisfying the predicate, and throws InvalidOperationException
        /// when none does.
        /// </summary>
        [DispId(115)]
        public object First(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<Object>("First", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Predicate form of First read as ClrObject.
        /// </summary>
        [DispId(116)]
        public ClrObject First_(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("First", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// An empty source yields default(TSource) instead of throwing, for example 0 for int or
        /// null for a reference type.
        /// </summary>
        [DispId(117)]
        public object FirstOrDefault(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<Object>("FirstOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// FirstOrDefault read as ClrObject, with the same empty-source rule.
        /// </summary>
        [DispId(118)]
        public ClrObject FirstOrDefault_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("FirstOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// No matching element yields default(TSource) rather than an exception.
        /// </summary>
        [DispId(119)]
        public object FirstOrDefault(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<Object>("FirstOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Predicate FirstOrDefault read as ClrObject.
        /// </summary>
        [DispId(120)]
        public ClrObject FirstOrDefault_(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("FirstOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }
        #endregion

        #region Last
        /// <summary>
        /// Throws InvalidOperationException for an empty source. The last element is well defined
        /// only for an ordered query.
        /// </summary>
        [DispId(121)]
        public object Last(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<Object>("Last", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// ClrObject-returning twin of Last.
        /// </summary>
        [DispId(122)]
        public ClrObject Last_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Last", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Returns the last element satisfying the predicate, and throws when none does.
        /// </summary>
        [DispId(123)]
        public object Last(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<Object>("Last", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Predicate form of Last read as ClrObject.
        /// </summary>
        [DispId(124)]
        public ClrObject Last_(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Last", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// An empty source yields default(TSource) rather than throwing.
        /// </summary>
        [DispId(125)]
        public object LastOrDefault(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<Object>("LastOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// LastOrDefault read as ClrObject.
        /// </summary>
        [DispId(126)]
        public ClrObject LastOrDefault_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("LastOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// No match yields default(TSource).
        /// </summary>
        [DispId(127)]
        public object LastOrDefault(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<Object>("LastOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Predicate LastOrDefault read as ClrObject.
        /// </summary>
        [DispId(128)]
        public ClrObject LastOrDefault_(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("LastOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }
        #endregion

        #region Single

        /// <summary>
        /// Throws InvalidOperationException when the source is empty or holds more than one
        /// element.
        /// </summary>
        [DispId(129)]
        public object Single(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<Object>("Single", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// ClrObject-returning twin of Single, with the same exceptions.
        /// </summary>
        [DispId(130)]
        public ClrObject Single_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Single", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// Throws unless exactly one element satisfies the predicate.
        /// </summary>
        [DispId(131)]
        public object Single(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<Object>("Single", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Predicate form of Single read as ClrObject.
        /// </summary>
        [DispId(132)]
        public ClrObject Single_(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Single", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// An empty source yields default(TSource), but more than one element still throws
        /// InvalidOperationException.
        /// </summary>
        [DispId(133)]
        public object SingleOrDefault(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<object>("SingleOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// SingleOrDefault read as ClrObject.
        /// </summary>
        [DispId(134)]
        public ClrObject SingleOrDefault_(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("SingleOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// No match yields default(TSource), and two or more matches throw.
        /// </summary>
        [DispId(135)]
        public object SingleOrDefault(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("SingleOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Predicate SingleOrDefault read as ClrObject.
        /// </summary>
        [DispId(136)]
        public ClrObject SingleOrDefault_(Type TSource, GenericParallelQuery source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("SingleOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(Func<,>) }), source, ClrUtils.UnwrapObject(predicate));
        }
        #endregion

        #region DefaultIfEmpty
        /// <summary>
        /// An empty source becomes a query with one default(TSource) element; otherwise the
        /// elements are unchanged.
        /// </summary>
        [DispId(137)]
        public GenericParallelQuery DefaultIfEmpty(Type TSource, GenericParallelQuery source)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("DefaultIfEmpty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>) }), source);
        }

        /// <summary>
        /// TSource appears directly as the second shape entry because defaultValue is typed by it.
        /// defaultValue is unwrapped and used only when the source is empty.
        /// </summary>
        [DispId(138)]
        public GenericParallelQuery DefaultIfEmpty(Type TSource, GenericParallelQuery source, object defaultValue)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("DefaultIfEmpty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TSource }), source, ClrUtils.UnwrapObject(defaultValue));
        }

        /// <summary>
        /// Same as the object overload, for a ClrObject default value.
        /// </summary>
        [DispId(139)]
        public GenericParallelQuery DefaultIfEmpty(Type TSource, GenericParallelQuery source, ClrObject defaultValue)
        {
            return _instance.InvokeGenericMethod<GenericParallelQuery>("DefaultIfEmpty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), (System.Type)TSource }), source, ClrUtils.UnwrapObject(defaultValue));
        }
        #endregion

        #region ElementAt

        /// <summary>
        /// The index counts from 0 in query order. A negative index or one at or past the element
        /// count throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(140)]
        public object ElementAt(Type TSource, GenericParallelQuery source, int index)
        {
            return _instance.InvokeGenericMethod<object>("ElementAt", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(int) }), source, index);
        }

        /// <summary>
        /// ElementAt read as ClrObject, with the same index rules.
        /// </summary>
        [DispId(141)]
        public ClrObject ElementAt_(Type TSource, GenericParallelQuery source, int index)
        {
            return _instance.InvokeGenericMethod<ClrObject>("ElementAt", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(int) }), source, index);
        }

        /// <summary>
        /// An index out of range yields default(TSource) instead of throwing.
        /// </summary>
        [DispId(142)]
        public object ElementAtOrDefault(Type TSource, GenericParallelQuery source, int index)
        {
            return _instance.InvokeGenericMethod<object>("ElementAtOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(int) }), source, index);
        }

        /// <summary>
        /// ElementAtOrDefault read as ClrObject.
        /// </summary>
        [DispId(143)]
        public ClrObject ElementAtOrDefault_(Type TSource, GenericParallelQuery source, int index)
        {
            return _instance.InvokeGenericMethod<ClrObject>("ElementAtOrDefault", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TSource }), ClrUtils.CreateTypeArray(new[] { typeof(ParallelQuery<>), typeof(int) }), source, index);
        }
        #endregion

        #endregion

    }
}
