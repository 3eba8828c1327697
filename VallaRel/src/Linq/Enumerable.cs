/*
 * Exposes the System.Linq.Enumerable operators as instance methods that take wrapped sequences,
 * delegates and values, each tagged with a distinct DispId running from 0 up to 127. Most methods
 * forward to one cached ClrObject built over the System.Linq.Enumerable type. They call its
 * InvokeGenericMethod with four things: the operator name, an array of generic type arguments
 * built from the caller's Type parameters, an array of open or closed parameter types in the order
 * of the wanted overload's signature, and the arguments. Delegate wrappers and element values go
 * through ClrUtils.UnwrapObject first. Range and the untyped Sum, Min, Max and Average call
 * System.Linq.Enumerable directly instead. Methods ending in an underscore repeat an operator but
 * ask for the result as a ClrObject rather than object.
 */
using System;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.Linq
{
    /// <summary>
    /// The class holds no instance fields, so every instance reaches the same static cached
    /// ClrObject and creating several instances adds no separate state; the DispId on each method
    /// is what COM dispatch callers bind to, so renumbering one changes what those callers reach.
    /// </summary>
    public class Enumerable
    {

        /// <summary>
        /// Backing store for _instance; it stays null until the property is first read.
        /// </summary>
        private static ClrObject _Instance;
        /// <summary>
        /// Every forwarding method below goes through this property rather than the field, so the
        /// ClrObject is created on first use and reused for all later calls.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                // Only the first read finds null and builds the object; each later read returns
                // the cached one.
                if (_Instance == null)
                {
                    // Built around the System.Linq.Enumerable type itself rather than an instance
                    // of it, since that class is static and all of its operators are static
                    // methods.
                    _Instance = new ClrObject(typeof(System.Linq.Enumerable), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Where with a GenericFunc2 predicate maps to the Func&lt;,&gt; overload. The predicate
        /// sees each element, and the result keeps those for which it returns true, evaluated when
        /// the result is enumerated. For example, x &gt; 2 over 1, 2, 3, 4 yields 3, 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIEnumerable Where(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            // The name and type arguments are the same as in the indexed Where below, so the
            // parameter-type array, IEnumerable<> then Func<,>, is the only thing in the call that
            // separates the two overloads.
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Where", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Indexed Where: GenericFunc3 maps to Func&lt;,,&gt;, so the predicate also receives each
        /// element's zero-based position. For example, keeping even positions of a, b, c, d yields
        /// a and c.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIEnumerable Where(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 predicate)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Where", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Select through the Func&lt;,&gt; overload. TSource and TResult become the two type
        /// arguments in that order, matching the target's generic parameters, and the selector maps
        /// each element to a TResult. For example, x * 10 over 1, 2 yields 10, 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericIEnumerable Select(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Select", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Indexed Select: the selector receives the element and its position. For example, (x, i)
        /// =&gt; x + i over 5, 5, 5 yields 5, 6, 7.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIEnumerable Select(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 selector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Select", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// SelectMany with a Func&lt;,&gt; selector maps each element to a sequence and yields all
        /// those sequences one after another in source order. TResult names the flattened element
        /// type, not the per-element sequence type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.Generic.GenericIEnumerable SelectMany(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("SelectMany", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Indexed SelectMany: the selector also gets the element's position before returning its
        /// sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.Generic.GenericIEnumerable SelectMany(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 selector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("SelectMany", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// SelectMany with an indexed collection selector and a result selector takes three type
        /// arguments, TSource, TCollection and TResult. The result selector receives each source
        /// element paired with each element of the collection produced for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Collections.Generic.GenericIEnumerable SelectMany(Type TSource, Type TCollection, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 collectionSelector, GenericFunc3 resultSelector)
        {
            // Both delegates are unwrapped separately and passed in the same order as their
            // entries in the parameter-type array.
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("SelectMany", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TCollection, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(collectionSelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Same shape as the overload above except that the collection selector is a GenericFunc2
        /// without the index. The second entry of the parameter-type array, Func&lt;,&gt; instead
        /// of Func&lt;,,&gt;, is the only difference in the forwarded call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.Generic.GenericIEnumerable SelectMany(Type TSource, Type TCollection, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 collectionSelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("SelectMany", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TCollection, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(collectionSelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Take forwards count as a plain int with typeof(int) as its parameter type. A count of
        /// zero or less yields an empty sequence, and a count beyond the length yields every
        /// element. For example, Take 2 of a, b, c gives a, b.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.Generic.GenericIEnumerable Take(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, int count)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Take", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(int)), source, count);
        }

        /// <summary>
        /// TakeWhile yields elements from the start until the predicate first returns false, then
        /// stops even if later elements would match. Over 1, 2, 5, 1 with x &lt; 3 it yields 1, 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.Generic.GenericIEnumerable TakeWhile(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("TakeWhile", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Indexed TakeWhile: the predicate also receives the position, so (x, i) =&gt; i &lt; 2
        /// yields the first two elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.Generic.GenericIEnumerable TakeWhile(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 predicate)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("TakeWhile", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Skip drops the first count elements. A count of zero or less yields every element and a
        /// count past the end yields none. For example, Skip 1 of a, b, c gives b, c.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.Generic.GenericIEnumerable Skip(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, int count)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Skip", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(int)), source, count);
        }

        /// <summary>
        /// SkipWhile drops elements while the predicate holds and yields everything from the first
        /// failure on, later matches included. Over 1, 2, 5, 1 with x &lt; 3 it yields 5, 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.Generic.GenericIEnumerable SkipWhile(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("SkipWhile", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Indexed SkipWhile: the predicate receives the element and its position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.Generic.GenericIEnumerable SkipWhile(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 predicate)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("SkipWhile", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Join pairs outer and inner elements whose keys are equal under default equality. The
        /// four type arguments must follow the target's order: TOuter, TInner, TKey, TResult. The
        /// parameter types list both sequences, then the two key selectors, then the result
        /// selector. An outer element with no matching inner element produces nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Collections.Generic.GenericIEnumerable Join(Type TOuter, Type TInner, Type TKey, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable outer, VallaRel.Collections.Generic.GenericIEnumerable inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Join", ClrUtils.CreateTypeArray((System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>)), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Join with a key comparer appended as IEqualityComparer&lt;&gt;. The comparer is passed
        /// as received, while the three selectors go through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Collections.Generic.GenericIEnumerable Join(Type TOuter, Type TInner, Type TKey, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable outer, VallaRel.Collections.Generic.GenericIEnumerable inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Join", ClrUtils.CreateTypeArray((System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>), typeof(System.Collections.Generic.IEqualityComparer<>)), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// GroupJoin gives exactly one result per outer element. Its result selector receives that
        /// element and the sequence of matching inner elements, which is empty when none match.
        /// Unlike Join, every outer element therefore appears in the output.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupJoin(Type TOuter, Type TInner, Type TKey, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable outer, VallaRel.Collections.Generic.GenericIEnumerable inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupJoin", ClrUtils.CreateTypeArray((System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>)), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// GroupJoin with a key comparer, listed as the last parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupJoin(Type TOuter, Type TInner, Type TKey, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable outer, VallaRel.Collections.Generic.GenericIEnumerable inner, GenericFunc2 outerKeySelector, GenericFunc2 innerKeySelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupJoin", ClrUtils.CreateTypeArray((System.Type)TOuter, (System.Type)TInner, (System.Type)TKey, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>), typeof(System.Collections.Generic.IEqualityComparer<>)), outer, inner, ClrUtils.UnwrapObject(outerKeySelector), ClrUtils.UnwrapObject(innerKeySelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// OrderBy returns a GenericIOrderedEnumerable, the type the ThenBy methods require as
        /// their source. The sort is stable, so elements with equal keys keep their source order.
        /// Keys 2, 1, 2 come out 1, 2, 2, and the two 2s stay in their original order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Linq.GenericIOrderedEnumerable OrderBy(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("OrderBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// OrderBy with an IComparer&lt;&gt; for keys, listed as the third parameter type after the
        /// key selector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Linq.GenericIOrderedEnumerable OrderBy(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("OrderBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// Descending sort by key, still stable for equal keys. For example, keys 2, 3, 1 come out
        /// 3, 2, 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Linq.GenericIOrderedEnumerable OrderByDescending(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("OrderByDescending", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// Descending sort with a key comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Linq.GenericIOrderedEnumerable OrderByDescending(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("OrderByDescending", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// ThenBy adds a secondary key to an existing ordering. Its first parameter type is
        /// IOrderedEnumerable&lt;&gt;, so the source must come from OrderBy, OrderByDescending or
        /// an earlier ThenBy. Only elements tied on earlier keys are reordered: (b,1), (a,1), (c,0)
        /// ordered by number then letter gives (c,0), (a,1), (b,1).
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Linq.GenericIOrderedEnumerable ThenBy(Type TSource, Type TKey, VallaRel.Linq.GenericIOrderedEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("ThenBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Linq.IOrderedEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// ThenBy with a key comparer, added after the key selector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Linq.GenericIOrderedEnumerable ThenBy(Type TSource, Type TKey, VallaRel.Linq.GenericIOrderedEnumerable source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("ThenBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Linq.IOrderedEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// Secondary descending key over an existing ordering; ties on earlier keys are sorted high
        /// to low.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Linq.GenericIOrderedEnumerable ThenByDescending(Type TSource, Type TKey, VallaRel.Linq.GenericIOrderedEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("ThenByDescending", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Linq.IOrderedEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// Secondary descending key with a key comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Linq.GenericIOrderedEnumerable ThenByDescending(Type TSource, Type TKey, VallaRel.Linq.GenericIOrderedEnumerable source, GenericFunc2 keySelector, GenericIComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericIOrderedEnumerable>("ThenByDescending", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Linq.IOrderedEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// GroupBy with only a key selector. Each group holds the elements with equal keys, and
        /// groups appear in the order their keys first occur. For example, keys a, b, a give group
        /// a with the first and third elements, then group b.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// GroupBy with a key comparer, so keys equal under it share a group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// GroupBy with an element selector, so each group holds projected TElement values rather
        /// than the source elements. Both selectors are Func&lt;,&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, Type TElement, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector));
        }

        /// <summary>
        /// Element-selector GroupBy with a key comparer appended after the two selectors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, Type TElement, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), comparer);
        }

        /// <summary>
        /// Same count of Type parameters as the TElement overload, but the last delegate is a
        /// GenericFunc3, so C# picks this method by that argument's type and the forwarded call
        /// lists Func&lt;,,&gt;. The result selector receives each key with its group's elements
        /// and returns one TResult per group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Key, element and result selectors together: elements are projected by the element
        /// selector first, then each key with its projected elements goes to the result selector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, Type TElement, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Result-selector GroupBy with a key comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// GroupBy with every option: four type arguments and five parameter types, ending in the
        /// comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Collections.Generic.GenericIEnumerable GroupBy(Type TSource, Type TKey, Type TElement, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericFunc3 resultSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GroupBy", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), ClrUtils.UnwrapObject(resultSelector), comparer);
        }

        /// <summary>
        /// Concat yields all of first, then all of second, keeping duplicates. For example, 1, 2
        /// and 2, 3 give 1, 2, 2, 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.Generic.GenericIEnumerable Concat(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Concat", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>)), first, second);
        }

        /// <summary>
        /// Zip pairs elements by position and stops at the end of the shorter sequence, so 1, 2, 3
        /// with a, b yields two results. TFirst and TSecond are the element types, and TResult is
        /// what the result selector returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.Generic.GenericIEnumerable Zip(Type TFirst, Type TSecond, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second, GenericFunc3 resultSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Zip", ClrUtils.CreateTypeArray((System.Type)TFirst, (System.Type)TSecond, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), first, second, ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Distinct keeps the first occurrence of each value in source order, so 1, 2, 1, 3 gives
        /// 1, 2, 3. Only one parameter type is listed because the target takes only the source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.Generic.GenericIEnumerable Distinct(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Distinct", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Distinct with an equality comparer deciding which elements count as repeats.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Collections.Generic.GenericIEnumerable Distinct(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Distinct", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, comparer);
        }

        /// <summary>
        /// Union yields the distinct elements of first, then those of second not already seen. For
        /// example, 1, 2, 2 and 2, 3 give 1, 2, 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Collections.Generic.GenericIEnumerable Union(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Union", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>)), first, second);
        }

        /// <summary>
        /// Union with an equality comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Collections.Generic.GenericIEnumerable Union(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Union", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEqualityComparer<>)), first, second, comparer);
        }

        /// <summary>
        /// Intersect yields the distinct elements of first that also appear in second, in first's
        /// order. For example, 1, 2, 3, 2 and 2, 3 give 2, 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Collections.Generic.GenericIEnumerable Intersect(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Intersect", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>)), first, second);
        }

        /// <summary>
        /// Intersect with an equality comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Collections.Generic.GenericIEnumerable Intersect(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Intersect", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEqualityComparer<>)), first, second, comparer);
        }

        /// <summary>
        /// Except yields the distinct elements of first that are absent from second. For example,
        /// 1, 2, 2, 3 and 3 give 1, 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.Collections.Generic.GenericIEnumerable Except(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Except", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>)), first, second);
        }

        /// <summary>
        /// Except with an equality comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.Collections.Generic.GenericIEnumerable Except(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Except", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEqualityComparer<>)), first, second, comparer);
        }

        /// <summary>
        /// Reverse buffers the whole source when enumerated and yields it back to front, so a, b, c
        /// gives c, b, a.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Collections.Generic.GenericIEnumerable Reverse(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Reverse", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// SequenceEqual is true only when both sequences have the same length and equal elements
        /// at each position under default equality, so two empty sequences are equal. The bool type
        /// argument asks InvokeGenericMethod for the result as bool directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool SequenceEqual(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second)
        {
            return _instance.InvokeGenericMethod<bool>("SequenceEqual", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>)), first, second);
        }

        /// <summary>
        /// SequenceEqual with an element comparer used for each positional comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public bool SequenceEqual(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable first, VallaRel.Collections.Generic.GenericIEnumerable second, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<bool>("SequenceEqual", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Generic.IEqualityComparer<>)), first, second, comparer);
        }

        /// <summary>
        /// AsEnumerable returns the source typed as IEnumerable of TSource without building a new
        /// sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Collections.Generic.GenericIEnumerable AsEnumerable(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("AsEnumerable", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ToArray runs the query at once and returns its elements in a new array, wrapped as
        /// GenericArray. Later changes to the source do not reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public GenericArray ToArray(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<GenericArray>("ToArray", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ToList likewise runs the query immediately into a new list, returned as GenericList.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Collections.Generic.GenericList ToList(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericList>("ToList", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ToDictionary keys each element with the selector and stores the element itself as the
        /// value. A repeated key throws ArgumentException, so "ab", "ac" keyed by first letter
        /// fails, while "ab", "cd" gives a and c.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Collections.Generic.GenericDictionary ToDictionary(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// ToDictionary with a key comparer, so keys equal under it count as duplicates and throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Collections.Generic.GenericDictionary ToDictionary(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// ToDictionary with an element selector supplying the stored values. The type arguments
        /// are TSource, TKey and TElement, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Collections.Generic.GenericDictionary ToDictionary(Type TSource, Type TKey, Type TElement, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector));
        }

        /// <summary>
        /// Element-selector ToDictionary with a key comparer appended last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Collections.Generic.GenericDictionary ToDictionary(Type TSource, Type TKey, Type TElement, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericDictionary>("ToDictionary", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), comparer);
        }

        /// <summary>
        /// ToLookup groups like GroupBy but runs immediately and returns a GenericILookup. Unlike
        /// ToDictionary, repeated keys are allowed and collect into one group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.Linq.GenericILookup ToLookup(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericILookup>("ToLookup", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector));
        }

        /// <summary>
        /// ToLookup with a key comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.Linq.GenericILookup ToLookup(Type TSource, Type TKey, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericILookup>("ToLookup", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), comparer);
        }

        /// <summary>
        /// ToLookup with an element selector, so each group holds projected values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.Linq.GenericILookup ToLookup(Type TSource, Type TKey, Type TElement, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericILookup>("ToLookup", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector));
        }

        /// <summary>
        /// ToLookup with an element selector and a key comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Linq.GenericILookup ToLookup(Type TSource, Type TKey, Type TElement, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 keySelector, GenericFunc2 elementSelector, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<VallaRel.Linq.GenericILookup>("ToLookup", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TKey, (System.Type)TElement), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(keySelector), ClrUtils.UnwrapObject(elementSelector), comparer);
        }

        /// <summary>
        /// DefaultIfEmpty yields the source unchanged when it has elements. Otherwise it yields one
        /// element holding default(TSource), which is null for reference types and 0 for int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Collections.Generic.GenericIEnumerable DefaultIfEmpty(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("DefaultIfEmpty", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Here the default value's parameter type is the closed TSource itself rather than an open
        /// generic, and the value goes through UnwrapObject first. An empty source then yields just
        /// that value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public VallaRel.Collections.Generic.GenericIEnumerable DefaultIfEmpty(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, object defaultValue)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("DefaultIfEmpty", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TSource), source, ClrUtils.UnwrapObject(defaultValue));
        }

        /// <summary>
        /// Same call for a value held as a ClrObject; C# picks this overload when the argument is
        /// statically a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.Collections.Generic.GenericIEnumerable DefaultIfEmpty(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, ClrObject defaultValue)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("DefaultIfEmpty", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TSource), source, ClrUtils.UnwrapObject(defaultValue));
        }

        /// <summary>
        /// OfType filters a non-generic sequence to the elements that are TResult, skipping the
        /// others and nulls, so 1, "a", 2 with TResult int gives 1, 2. It and Cast are the only
        /// methods whose parameter type is the non-generic System.Collections.IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Collections.Generic.GenericIEnumerable OfType(Type TResult, VallaRel.Collections.IEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("OfType", ClrUtils.CreateTypeArray((System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.IEnumerable)), source);
        }

        /// <summary>
        /// Cast converts every element to TResult during enumeration. At the first element that
        /// cannot be converted it throws InvalidCastException instead of skipping it as OfType
        /// does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.Collections.Generic.GenericIEnumerable Cast(Type TResult, VallaRel.Collections.IEnumerable source)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Cast", ClrUtils.CreateTypeArray((System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.IEnumerable)), source);
        }

        /// <summary>
        /// First returns the first element and throws InvalidOperationException when the source is
        /// empty; the result is requested as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object First(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("First", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Same call with ClrObject as the type argument to InvokeGenericMethod, so the caller
        /// receives a ClrObject. The trailing underscore is needed because C# cannot overload on
        /// return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public ClrObject First_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("First", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// First with a predicate returns the first matching element and throws
        /// InvalidOperationException when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public object First(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("First", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ClrObject-returning form of First with a predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject First_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("First", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// FirstOrDefault returns default(TSource) instead of throwing on an empty source. A null
        /// result can therefore mean either an empty source or a null first element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public object FirstOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("FirstOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of FirstOrDefault.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public ClrObject FirstOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("FirstOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// FirstOrDefault with a predicate gives default(TSource) when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public object FirstOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("FirstOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ClrObject-returning form of FirstOrDefault with a predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public ClrObject FirstOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("FirstOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Last returns the final element and throws InvalidOperationException when the source is
        /// empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public object Last(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("Last", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of Last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public ClrObject Last_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Last", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Last with a predicate returns the last matching element and throws when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public object Last(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("Last", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ClrObject-returning form of Last with a predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public ClrObject Last_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Last", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// LastOrDefault gives default(TSource) for an empty source instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public object LastOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("LastOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of LastOrDefault.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public ClrObject LastOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("LastOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// LastOrDefault with a predicate gives default(TSource) when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public object LastOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("LastOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ClrObject-returning form of LastOrDefault with a predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public ClrObject LastOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("LastOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Single returns the only element and throws InvalidOperationException both for an empty
        /// source and for one with two or more elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public object Single(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("Single", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of Single.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public ClrObject Single_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Single", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Single with a predicate requires exactly one match; zero or several matches throw
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public object Single(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("Single", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ClrObject-returning form of Single with a predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public ClrObject Single_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Single", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// SingleOrDefault returns default(TSource) for an empty source but still throws
        /// InvalidOperationException when there is more than one element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public object SingleOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("SingleOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of SingleOrDefault.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public ClrObject SingleOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("SingleOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// SingleOrDefault with a predicate: no match gives the default, and more than one match
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public object SingleOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<object>("SingleOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ClrObject-returning form of SingleOrDefault with a predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public ClrObject SingleOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<ClrObject>("SingleOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// ElementAt returns the element at a zero-based index forwarded as a plain int, so index 1
        /// of a, b, c gives b. A negative index, or one at or past the length, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public object ElementAt(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, int index)
        {
            return _instance.InvokeGenericMethod<object>("ElementAt", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(int)), source, index);
        }

        /// <summary>
        /// ClrObject-returning form of ElementAt.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public ClrObject ElementAt_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, int index)
        {
            return _instance.InvokeGenericMethod<ClrObject>("ElementAt", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(int)), source, index);
        }

        /// <summary>
        /// ElementAtOrDefault returns default(TSource) for an out-of-range index instead of
        /// throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public object ElementAtOrDefault(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, int index)
        {
            return _instance.InvokeGenericMethod<object>("ElementAtOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(int)), source, index);
        }

        /// <summary>
        /// ClrObject-returning form of ElementAtOrDefault.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public ClrObject ElementAtOrDefault_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, int index)
        {
            return _instance.InvokeGenericMethod<ClrObject>("ElementAtOrDefault", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(int)), source, index);
        }

        /// <summary>
        /// Range is not generic, so it needs no type arguments. It calls
        /// System.Linq.Enumerable.Range directly and wraps the result with ClrUtils.Wrap. Range(3,
        /// 4) yields 3, 4, 5, 6. A negative count, or start + count - 1 above int.MaxValue, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.Collections.Generic.GenericIEnumerable Range(int start, int count)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Linq.Enumerable.Range(start, count));
        }

        /// <summary>
        /// Repeat yields the unwrapped element count times; its parameter types are the closed
        /// TResult and int. Repeat of x with count 3 gives x, x, x, count 0 gives an empty
        /// sequence, and a negative count throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public VallaRel.Collections.Generic.GenericIEnumerable Repeat(Type TResult, object element, int count)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Repeat", ClrUtils.CreateTypeArray((System.Type)TResult), ClrUtils.CreateTypeArray((System.Type)TResult, typeof(int)), ClrUtils.UnwrapObject(element), count);
        }

        /// <summary>
        /// Same Repeat call for an element held as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public VallaRel.Collections.Generic.GenericIEnumerable Repeat(Type TResult, ClrObject element, int count)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Repeat", ClrUtils.CreateTypeArray((System.Type)TResult), ClrUtils.CreateTypeArray((System.Type)TResult, typeof(int)), ClrUtils.UnwrapObject(element), count);
        }

        /// <summary>
        /// Empty passes only the type-argument array and no parameter-type array, since the target
        /// method has no parameters; it yields a sequence of TResult with no elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public VallaRel.Collections.Generic.GenericIEnumerable Empty(Type TResult)
        {
            return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Empty", ClrUtils.CreateTypeArray((System.Type)TResult));
        }

        /// <summary>
        /// Any without a predicate is true when the source has at least one element, and it stops
        /// after finding one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public bool Any(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<bool>("Any", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Any with a predicate is true at the first match and false for an empty source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public bool Any(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<bool>("Any", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// All is true for an empty source and becomes false at the first element that fails the
        /// predicate, without checking the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public bool All(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<bool>("All", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Count returns the element total as int and throws OverflowException for more than
        /// int.MaxValue elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public int Count(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<int>("Count", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Count with a predicate counts only the matching elements, so x &gt; 1 over 1, 2, 3 gives
        /// 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public int Count(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<int>("Count", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// LongCount requests the result with long as its type argument, for sequences whose length
        /// may exceed int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public long LongCount(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<long>("LongCount", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// LongCount with a predicate counts matches into a long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public long LongCount(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 predicate)
        {
            return _instance.InvokeGenericMethod<long>("LongCount", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(predicate));
        }

        /// <summary>
        /// Contains uses default equality for TSource. The value is unwrapped and listed with the
        /// closed TSource as its parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public bool Contains(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, object value)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TSource), source, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Contains for a value held as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public bool Contains(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, ClrObject value)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TSource), source, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Contains with an equality comparer appended after the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public bool Contains(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, object value, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TSource, typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(value), comparer);
        }

        /// <summary>
        /// Contains with a comparer for a value held as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public bool Contains(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, ClrObject value, GenericIEqualityComparer comparer)
        {
            return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TSource, typeof(System.Collections.Generic.IEqualityComparer<>)), source, ClrUtils.UnwrapObject(value), comparer);
        }

        /// <summary>
        /// Aggregate without a seed starts from the first element and applies func to the running
        /// value and each later element, so (a, x) =&gt; a * x over 2, 3, 4 gives 24. An empty
        /// source throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public object Aggregate(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<object>("Aggregate", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// ClrObject-returning form of the unseeded Aggregate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public ClrObject Aggregate_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// Seeded Aggregate adds TAccumulate as the second type argument and as the closed
        /// parameter type of the unwrapped seed. Seed 10 with (a, x) =&gt; a + x over 1, 2 gives
        /// 13, and an empty source returns the seed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public object Aggregate(Type TSource, Type TAccumulate, VallaRel.Collections.Generic.GenericIEnumerable source, object seed, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<object>("Aggregate", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TAccumulate), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TAccumulate, typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// Returns a ClrObject without an underscore in its name, because its ClrObject seed
        /// already separates it from the object-seed overload for C#.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public ClrObject Aggregate(Type TSource, Type TAccumulate, VallaRel.Collections.Generic.GenericIEnumerable source, ClrObject seed, GenericFunc3 func)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TAccumulate), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TAccumulate, typeof(System.Func<,,>)), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func));
        }

        /// <summary>
        /// Aggregate with a result selector applied once to the final accumulator. Seed 0 with a +
        /// x over 1, 2, 3 gives 6, then the selector x * 2 gives 12.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public object Aggregate(Type TSource, Type TAccumulate, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, object seed, GenericFunc3 func, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<object>("Aggregate", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TAccumulate, typeof(System.Func<,,>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Same call for a seed held as a ClrObject, returning a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public ClrObject Aggregate(Type TSource, Type TAccumulate, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, ClrObject seed, GenericFunc3 func, GenericFunc2 resultSelector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TAccumulate, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), (System.Type)TAccumulate, typeof(System.Func<,,>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(seed), ClrUtils.UnwrapObject(func), ClrUtils.UnwrapObject(resultSelector));
        }

        /// <summary>
        /// Sum without a Type unwraps the source and casts it to IEnumerable&lt;int&gt; to call Sum
        /// directly; a source that is not an int sequence fails the cast with InvalidCastException.
        /// For example, 1, 2, 3 gives 6, an empty source gives 0, and an int overflow throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public int Sum(VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return System.Linq.Enumerable.Sum((System.Collections.Generic.IEnumerable<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Sum with a selector passes only TSource as a type argument and asks for an int result;
        /// the selector maps each element to a number that is summed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        public int Sum(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<int>("Sum", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Direct int Min, using the same unwrap-and-cast path as Sum; an empty source throws
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public int Min(VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return System.Linq.Enumerable.Min((System.Collections.Generic.IEnumerable<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Generic Min over TSource compares with the default comparer. For reference types an
        /// empty source gives null rather than throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public object Min(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("Min", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of the generic Min.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public ClrObject Min_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Min", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Min with a selector, asking for an int result; over words with selector length, "ab",
        /// "c" gives 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public int Min(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<int>("Min", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Min with a selector whose results have type TResult, passed as the second type argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public object Min(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<object>("Min", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// ClrObject-returning form of Min with a TResult selector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public ClrObject Min_(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Min", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Direct int Max through the same cast as Sum; an empty source throws
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public int Max(VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return System.Linq.Enumerable.Max((System.Collections.Generic.IEnumerable<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Generic Max over TSource with the default comparer; the result is requested as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public object Max(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<object>("Max", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// ClrObject-returning form of the generic Max.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public ClrObject Max_(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Max", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)), source);
        }

        /// <summary>
        /// Max with a selector, asking for an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public int Max(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<int>("Max", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Max with a selector whose results have type TResult.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public object Max(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<object>("Max", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// ClrObject-returning form of Max with a TResult selector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public ClrObject Max_(Type TSource, Type TResult, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Max", ClrUtils.CreateTypeArray((System.Type)TSource, (System.Type)TResult), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }

        /// <summary>
        /// Direct int Average through the same cast as Sum, returning double, so 1, 2 gives 1.5; an
        /// empty source throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public double Average(VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return System.Linq.Enumerable.Average((System.Collections.Generic.IEnumerable<int>)ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Average with a selector passes only TSource as a type argument and asks for a double
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public double Average(Type TSource, VallaRel.Collections.Generic.GenericIEnumerable source, GenericFunc2 selector)
        {
            return _instance.InvokeGenericMethod<double>("Average", ClrUtils.CreateTypeArray((System.Type)TSource), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Func<,>)), source, ClrUtils.UnwrapObject(selector));
        }
    }
}
