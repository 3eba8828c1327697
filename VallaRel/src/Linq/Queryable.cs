/*
 * Exposes the System.Linq.Queryable operators to late-bound callers, who pick generic type
 * arguments at run time by passing Type values. Most methods forward four things to
 * InvokeGenericMethod on one shared ClrObject built around typeof(System.Linq.Queryable): the
 * operator name, the type arguments, a list of parameter shapes, and the call arguments. A shape
 * is either an open generic definition such as IQueryable<> or Expression<>, or a concrete Type
 * where the parameter is an int, the element or the accumulator. AsQueryable over a non-generic
 * source, Sum(source) and Average(source) call System.Linq.Queryable directly instead. Methods
 * ending in an underscore repeat a call but request a ClrObject result rather than object.
 */
using VallaRel.Linq.Expressions;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using System;

namespace VallaRel.Linq
{
	/// <summary>
	/// Holds no per-instance state. Every method either reads the static _instance or calls a
	/// static System.Linq.Queryable method, so separate Queryable objects all share one ClrObject.
	/// </summary>
	public class Queryable
	{
		/// <summary>
		/// Backing store for _instance. It stays null until the first read of _instance, and after
		/// that it keeps the same object for the life of the process.
		/// </summary>
		private static ClrObject _Instance;
		/// <summary>
		/// Lazily creates the shared ClrObject on first use, and every later read returns that same
		/// object. Each forwarding method below goes through this property rather than the field,
		/// so none of them can see the field while it is still null.
		/// </summary>
		internal static ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					// Built from the static type System.Linq.Queryable rather than from an
					// instance of it, which is why the pointer argument carries no object.
					_Instance = new ClrObject(typeof(System.Linq.Queryable), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}

		/// <summary>
		/// The DispId values are the COM dispatch identifiers that late-bound callers bind to. They
		/// run 0 to 102 in declaration order with no repeats. Overloads sharing a name still get
		/// distinct ids, so renumbering or reordering would change what existing callers reach.
		/// </summary>
		[DispId(0)]
		public GenericIQueryable AsQueryable(Type TElement, GenericIEnumerable source)
		{
			// TElement becomes the single type argument, and the IEnumerable<> shape matches
			// AsQueryable<TElement>(IEnumerable<TElement>). For example, TElement = typeof(int)
			// sends the type list [int], the shape list [IEnumerable<>] and one argument, source.
			return _instance.InvokeGenericMethod<GenericIQueryable>("AsQueryable", ClrUtils.CreateTypeArray(TElement), ClrUtils.CreateTypeArray(typeof(IEnumerable<>)), source);
		}

		[DispId(1)]
		public IQueryable AsQueryable(VallaRel.Collections.IEnumerable source)
		{
			// No reflection lookup is needed here. The wrapped source is unwrapped to a plain
			// System.Collections.IEnumerable, passed to the non-generic Queryable.AsQueryable, and
			// the result is wrapped back as IQueryable. The standard operator rejects a source
			// that implements no IEnumerable<T>.
			return ClrUtils.Wrap<IQueryable>(System.Linq.Queryable.AsQueryable(ClrUtils.UnWrap<System.Collections.IEnumerable>(source)));
		}

		[DispId(2)]
		public GenericIQueryable Where(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Each generic call passes as many shapes as arguments, two each here. For a Customer
			// query, Where receives the type list [Customer], the shapes [IQueryable<>,
			// Expression<>], then source and predicate. The predicate is passed on as given, and
			// no check here confirms that its parameter type is TSource.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Where", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(3)]
		public GenericIQueryable OfType(Type TResult, IQueryable source)
		{
			// The shape is the non-generic System.Linq.IQueryable because OfType takes an untyped
			// source, so TResult is only the filter type. The standard operator drops elements
			// that are not TResult instead of failing.
			return _instance.InvokeGenericMethod<GenericIQueryable>("OfType", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(System.Linq.IQueryable)), source);
		}

		[DispId(4)]
		public GenericIQueryable Cast(Type TResult, IQueryable source)
		{
			// Same shape as OfType. Under the standard operator, though, an element that cannot be
			// converted to TResult throws when the query is enumerated instead of being skipped.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Cast", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(System.Linq.IQueryable)), source);
		}

		[DispId(5)]
		public GenericIQueryable Select(Type TSource, Type TResult, GenericIQueryable source, GenericExpression selector)
		{
			// The type list order must follow Select<TSource, TResult>. With TSource = Customer
			// and TResult = string, it is [Customer, string], and the selector is expected to map
			// one Customer to one string.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Select", ClrUtils.CreateTypeArray(TSource, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(6)]
		public GenericIQueryable SelectMany(Type TSource, Type TResult, GenericIQueryable source, GenericExpression selector)
		{
			// Only two type arguments, matching SelectMany<TSource, TResult>, whose selector
			// yields a sequence of TResult for each source element; the results are flattened into
			// one queryable.
			return _instance.InvokeGenericMethod<GenericIQueryable>("SelectMany", ClrUtils.CreateTypeArray(TSource, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(7)]
		public GenericIQueryable SelectMany(Type TSource, Type TCollection, Type TResult, GenericIQueryable source, GenericExpression collectionSelector, GenericExpression resultSelector)
		{
			// Three type arguments and three shapes. The collectionSelector produces the inner
			// sequence of TCollection, and the resultSelector combines each source element with
			// each inner element into a TResult.
			return _instance.InvokeGenericMethod<GenericIQueryable>("SelectMany", ClrUtils.CreateTypeArray(TSource, TCollection, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(Expression<>)), source, collectionSelector, resultSelector);
		}

		[DispId(8)]
		public GenericIQueryable Join(Type TOuter, Type TInner, Type TKey, Type TResult, GenericIQueryable outer, GenericIEnumerable inner, GenericExpression outerKeySelector, GenericExpression innerKeySelector, GenericExpression resultSelector)
		{
			// The inner side is shaped as IEnumerable<>, not IQueryable<>, so GenericIEnumerable
			// is accepted there. The four type arguments follow Join<TOuter, TInner, TKey,
			// TResult>, and the key selectors must agree on TKey.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Join", ClrUtils.CreateTypeArray(TOuter, TInner, TKey, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(Expression<>), typeof(Expression<>), typeof(Expression<>)), outer, inner, outerKeySelector, innerKeySelector, resultSelector);
		}

		[DispId(9)]
		public GenericIQueryable Join(Type TOuter, Type TInner, Type TKey, Type TResult, GenericIQueryable outer, GenericIEnumerable inner, GenericExpression outerKeySelector, GenericExpression innerKeySelector, GenericExpression resultSelector, GenericIEqualityComparer comparer)
		{
			// Adds an IEqualityComparer<> shape as the sixth entry to match the trailing comparer
			// argument. With it, key equality uses that comparer instead of the default for TKey.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Join", ClrUtils.CreateTypeArray(TOuter, TInner, TKey, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(Expression<>), typeof(Expression<>), typeof(Expression<>), typeof(IEqualityComparer<>)), outer, inner, outerKeySelector, innerKeySelector, resultSelector, comparer);
		}

		[DispId(10)]
		public GenericIQueryable GroupJoin(Type TOuter, Type TInner, Type TKey, Type TResult, GenericIQueryable outer, GenericIEnumerable inner, GenericExpression outerKeySelector, GenericExpression innerKeySelector, GenericExpression resultSelector)
		{
			// Same shapes as Join, but the standard GroupJoin hands the resultSelector each outer
			// element with the whole matching inner sequence. An outer element with no matches
			// gets an empty sequence rather than being dropped.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupJoin", ClrUtils.CreateTypeArray(TOuter, TInner, TKey, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(Expression<>), typeof(Expression<>), typeof(Expression<>)), outer, inner, outerKeySelector, innerKeySelector, resultSelector);
		}

		[DispId(11)]
		public GenericIQueryable GroupJoin(Type TOuter, Type TInner, Type TKey, Type TResult, GenericIQueryable outer, GenericIEnumerable inner, GenericExpression outerKeySelector, GenericExpression innerKeySelector, GenericExpression resultSelector, GenericIEqualityComparer comparer)
		{
			// GroupJoin with a key comparer. There are six shapes for six arguments, and the
			// comparer comes last in both lists.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupJoin", ClrUtils.CreateTypeArray(TOuter, TInner, TKey, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(Expression<>), typeof(Expression<>), typeof(Expression<>), typeof(IEqualityComparer<>)), outer, inner, outerKeySelector, innerKeySelector, resultSelector, comparer);
		}

		[DispId(12)]
		public GenericIOrderedQueryable OrderBy(Type TSource, Type TKey, GenericIQueryable source, GenericExpression keySelector)
		{
			// Returns GenericIOrderedQueryable rather than GenericIQueryable, because ThenBy and
			// ThenByDescending below take that type as their source and are shaped as
			// IOrderedQueryable<>.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("OrderBy", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, keySelector);
		}

		[DispId(13)]
		public GenericIOrderedQueryable OrderBy(Type TSource, Type TKey, GenericIQueryable source, GenericExpression keySelector, GenericIComparer comparer)
		{
			// The IComparer<> shape is appended so that the comparer argument binds to the
			// overload taking a key comparer. That comparer replaces the default ordering for
			// TKey.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("OrderBy", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(IComparer<>)), source, keySelector, comparer);
		}

		[DispId(14)]
		public GenericIOrderedQueryable OrderByDescending(Type TSource, Type TKey, GenericIQueryable source, GenericExpression keySelector)
		{
			// Descending counterpart of OrderBy. It also returns the ordered wrapper so that a
			// secondary sort can follow.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("OrderByDescending", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, keySelector);
		}

		[DispId(15)]
		public GenericIOrderedQueryable OrderByDescending(Type TSource, Type TKey, GenericIQueryable source, GenericExpression keySelector, GenericIComparer comparer)
		{
			// Descending order with a caller-supplied IComparer<> for TKey. The comparer shape is
			// third and matches the third argument.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("OrderByDescending", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(IComparer<>)), source, keySelector, comparer);
		}

		[DispId(16)]
		public GenericIOrderedQueryable ThenBy(Type TSource, Type TKey, GenericIOrderedQueryable source, GenericExpression keySelector)
		{
			// The source shape is IOrderedQueryable<>, so the source must already come from
			// OrderBy, OrderByDescending or another ThenBy. ThenBy only breaks ties left by the
			// earlier keys.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("ThenBy", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IOrderedQueryable<>), typeof(Expression<>)), source, keySelector);
		}

		[DispId(17)]
		public GenericIOrderedQueryable ThenBy(Type TSource, Type TKey, GenericIOrderedQueryable source, GenericExpression keySelector, GenericIComparer comparer)
		{
			// Secondary ascending sort using a caller-supplied key comparer. The comparer shape
			// and argument are both in third position.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("ThenBy", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IOrderedQueryable<>), typeof(Expression<>), typeof(IComparer<>)), source, keySelector, comparer);
		}

		[DispId(18)]
		public GenericIOrderedQueryable ThenByDescending(Type TSource, Type TKey, GenericIOrderedQueryable source, GenericExpression keySelector)
		{
			// Secondary descending sort. It keeps the earlier ordering and reverses only the
			// tie-breaking key.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("ThenByDescending", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IOrderedQueryable<>), typeof(Expression<>)), source, keySelector);
		}

		[DispId(19)]
		public GenericIOrderedQueryable ThenByDescending(Type TSource, Type TKey, GenericIOrderedQueryable source, GenericExpression keySelector, GenericIComparer comparer)
		{
			// Secondary descending sort with a caller-supplied key comparer. There are three
			// shapes for three arguments.
			return _instance.InvokeGenericMethod<GenericIOrderedQueryable>("ThenByDescending", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IOrderedQueryable<>), typeof(Expression<>), typeof(IComparer<>)), source, keySelector, comparer);
		}

		[DispId(20)]
		public GenericIQueryable Take(Type TSource, GenericIQueryable source, int count)
		{
			// Because count is a plain int parameter, the shape is the concrete typeof(int) rather
			// than an open generic. Under the standard operator, a count of zero or less yields an
			// empty result, and a count past the end yields every element.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Take", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(int)), source, count);
		}

		[DispId(21)]
		public GenericIQueryable TakeWhile(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Yields elements while the predicate holds and stops at the first element that fails,
			// even if later ones would pass.
			return _instance.InvokeGenericMethod<GenericIQueryable>("TakeWhile", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(22)]
		public GenericIQueryable Skip(Type TSource, GenericIQueryable source, int count)
		{
			// Shaped like Take. A count of zero or less skips nothing, and a count past the end
			// leaves an empty result.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Skip", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(int)), source, count);
		}

		[DispId(23)]
		public GenericIQueryable SkipWhile(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Drops elements while the predicate holds. From the first failing element onward,
			// everything is kept without testing the predicate again.
			return _instance.InvokeGenericMethod<GenericIQueryable>("SkipWhile", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(24)]
		public GenericIQueryable GroupBy(Type TSource, Type TKey, GenericIQueryable source, GenericExpression keySelector)
		{
			// Two type arguments follow GroupBy<TSource, TKey>. The result is returned as a plain
			// GenericIQueryable even though its elements are groupings keyed by TKey.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupBy", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, keySelector);
		}

		[DispId(25)]
		public GenericIQueryable GroupBy(Type TSource, Type TKey, Type TElement, GenericIQueryable source, GenericExpression keySelector, GenericExpression elementSelector)
		{
			// The extra TElement type argument and the second Expression<> shape let the
			// elementSelector project each grouped item before it is placed in its group.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupBy", ClrUtils.CreateTypeArray(TSource, TKey, TElement), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(Expression<>)), source, keySelector, elementSelector);
		}

		[DispId(26)]
		public GenericIQueryable GroupBy(Type TSource, Type TKey, GenericIQueryable source, GenericExpression keySelector, GenericIEqualityComparer comparer)
		{
			// The comparer comes right after keySelector in both the shape list and the argument
			// list, matching GroupBy(source, keySelector, comparer).
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupBy", ClrUtils.CreateTypeArray(TSource, TKey), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(IEqualityComparer<>)), source, keySelector, comparer);
		}

		[DispId(27)]
		public GenericIQueryable GroupBy(Type TSource, Type TKey, Type TElement, GenericIQueryable source, GenericExpression keySelector, GenericExpression elementSelector, GenericIEqualityComparer comparer)
		{
			// Key selector, element selector and key comparer together need four shapes in exactly
			// this order: source, key, element, comparer.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupBy", ClrUtils.CreateTypeArray(TSource, TKey, TElement), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(Expression<>), typeof(IEqualityComparer<>)), source, keySelector, elementSelector, comparer);
		}

		[DispId(28)]
		public GenericIQueryable GroupBy(Type TSource, Type TKey, Type TElement, Type TResult, GenericIQueryable source, GenericExpression keySelector, GenericExpression elementSelector, GenericExpression resultSelector)
		{
			// Four type arguments. Here resultSelector turns each key and its element sequence
			// into one TResult, so the result holds no groupings.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupBy", ClrUtils.CreateTypeArray(TSource, TKey, TElement, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(Expression<>), typeof(Expression<>)), source, keySelector, elementSelector, resultSelector);
		}

		[DispId(29)]
		public GenericIQueryable GroupBy(Type TSource, Type TKey, Type TElement, Type TResult, GenericIQueryable source, GenericExpression keySelector, GenericExpression elementSelector, GenericExpression resultSelector, GenericIEqualityComparer comparer)
		{
			// This is the longest GroupBy form: four type arguments and five shapes, ending with
			// the IEqualityComparer<> shape for the comparer argument.
			return _instance.InvokeGenericMethod<GenericIQueryable>("GroupBy", ClrUtils.CreateTypeArray(TSource, TKey, TElement, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>), typeof(Expression<>), typeof(Expression<>), typeof(IEqualityComparer<>)), source, keySelector, elementSelector, resultSelector, comparer);
		}

		[DispId(30)]
		public GenericIQueryable Distinct(Type TSource, GenericIQueryable source)
		{
			// Removes duplicates using the default equality for TSource. Under the standard
			// operator, the first occurrence of each value is the one kept.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Distinct", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(31)]
		public GenericIQueryable Distinct(Type TSource, GenericIQueryable source, GenericIEqualityComparer comparer)
		{
			// Same as Distinct above, but equality is decided by the supplied comparer, whose
			// shape is IEqualityComparer<>.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Distinct", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEqualityComparer<>)), source, comparer);
		}

		[DispId(32)]
		public GenericIQueryable Concat(Type TSource, GenericIQueryable source1, GenericIEnumerable source2)
		{
			// The second source is shaped as IEnumerable<>, so it may be any generic sequence.
			// Duplicates are kept and source1 comes first.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Concat", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>)), source1, source2);
		}

		[DispId(33)]
		public GenericIQueryable Zip(Type TFirst, Type TSecond, Type TResult, GenericIQueryable source1, GenericIEnumerable source2, GenericExpression resultSelector)
		{
			// Three type arguments follow Zip<TFirst, TSecond, TResult>. The standard operator
			// stops at the end of the shorter sequence, so inputs of lengths 3 and 5 yield 3
			// results.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Zip", ClrUtils.CreateTypeArray(TFirst, TSecond, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(Expression<>)), source1, source2, resultSelector);
		}

		[DispId(34)]
		public GenericIQueryable Union(Type TSource, GenericIQueryable source1, GenericIEnumerable source2)
		{
			// Set union with default equality, so a value found in both sources appears once.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Union", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>)), source1, source2);
		}

		[DispId(35)]
		public GenericIQueryable Union(Type TSource, GenericIQueryable source1, GenericIEnumerable source2, GenericIEqualityComparer comparer)
		{
			// Union with the supplied comparer deciding which elements count as duplicates.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Union", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(IEqualityComparer<>)), source1, source2, comparer);
		}

		[DispId(36)]
		public GenericIQueryable Intersect(Type TSource, GenericIQueryable source1, GenericIEnumerable source2)
		{
			// Keeps the distinct elements of source1 that also occur in source2.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Intersect", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>)), source1, source2);
		}

		[DispId(37)]
		public GenericIQueryable Intersect(Type TSource, GenericIQueryable source1, GenericIEnumerable source2, GenericIEqualityComparer comparer)
		{
			// Intersect whose matching is done by the supplied comparer.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Intersect", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(IEqualityComparer<>)), source1, source2, comparer);
		}

		[DispId(38)]
		public GenericIQueryable Except(Type TSource, GenericIQueryable source1, GenericIEnumerable source2)
		{
			// Keeps the distinct elements of source1 that do not occur in source2.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Except", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>)), source1, source2);
		}

		[DispId(39)]
		public GenericIQueryable Except(Type TSource, GenericIQueryable source1, GenericIEnumerable source2, GenericIEqualityComparer comparer)
		{
			// Except with the supplied comparer deciding membership in source2.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Except", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(IEqualityComparer<>)), source1, source2, comparer);
		}

		[DispId(40)]
		public object First(Type TSource, GenericIQueryable source)
		{
			// Same reflective call as the other element operators, but the result is requested as
			// object. The standard First throws on an empty sequence; FirstOrDefault is the form
			// that returns the default of TSource instead.
			return _instance.InvokeGenericMethod<object>("First", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(41)]
		public ClrObject First_(Type TSource, GenericIQueryable source)
		{
			// Identical lookup to First above. Only the result type requested from
			// InvokeGenericMethod differs: ClrObject instead of object.
			return _instance.InvokeGenericMethod<ClrObject>("First", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(42)]
		public object First(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Returns the first element that satisfies the predicate. The standard operator throws
			// when none does.
			return _instance.InvokeGenericMethod<object>("First", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(43)]
		public ClrObject First_(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of First that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("First", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(44)]
		public object FirstOrDefault(Type TSource, GenericIQueryable source)
		{
			// On an empty sequence, the standard operator returns default(TSource): null for
			// reference types and zero or the equivalent for value types.
			return _instance.InvokeGenericMethod<object>("FirstOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(45)]
		public ClrObject FirstOrDefault_(Type TSource, GenericIQueryable source)
		{
			// FirstOrDefault with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("FirstOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(46)]
		public object FirstOrDefault(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Returns the first match, or default(TSource) when no element satisfies the
			// predicate.
			return _instance.InvokeGenericMethod<object>("FirstOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(47)]
		public ClrObject FirstOrDefault_(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of FirstOrDefault that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("FirstOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(48)]
		public object Last(Type TSource, GenericIQueryable source)
		{
			// Returns the final element. The standard operator throws on an empty sequence.
			return _instance.InvokeGenericMethod<object>("Last", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(49)]
		public ClrObject Last_(Type TSource, GenericIQueryable source)
		{
			// Last with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Last", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(50)]
		public object Last(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Returns the last element that satisfies the predicate, and throws when none does.
			return _instance.InvokeGenericMethod<object>("Last", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(51)]
		public ClrObject Last_(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of Last that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("Last", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(52)]
		public object LastOrDefault(Type TSource, GenericIQueryable source)
		{
			// Returns the final element, or default(TSource) when the sequence is empty.
			return _instance.InvokeGenericMethod<object>("LastOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(53)]
		public ClrObject LastOrDefault_(Type TSource, GenericIQueryable source)
		{
			// LastOrDefault with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("LastOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(54)]
		public object LastOrDefault(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Returns the last match, or default(TSource) when nothing matches.
			return _instance.InvokeGenericMethod<object>("LastOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(55)]
		public ClrObject LastOrDefault_(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of LastOrDefault that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("LastOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(56)]
		public object Single(Type TSource, GenericIQueryable source)
		{
			// The standard Single needs exactly one element and throws for zero elements or for
			// two or more.
			return _instance.InvokeGenericMethod<object>("Single", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(57)]
		public ClrObject Single_(Type TSource, GenericIQueryable source)
		{
			// Single with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Single", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(58)]
		public object Single(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Needs exactly one element to satisfy the predicate. No match and several matches
			// both throw.
			return _instance.InvokeGenericMethod<object>("Single", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(59)]
		public ClrObject Single_(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of Single that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("Single", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(60)]
		public object SingleOrDefault(Type TSource, GenericIQueryable source)
		{
			// Returns default(TSource) for an empty sequence, but still throws when there is more
			// than one element.
			return _instance.InvokeGenericMethod<object>("SingleOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(61)]
		public ClrObject SingleOrDefault_(Type TSource, GenericIQueryable source)
		{
			// SingleOrDefault with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("SingleOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(62)]
		public object SingleOrDefault(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Returns default(TSource) when nothing matches, and throws when two or more elements
			// match.
			return _instance.InvokeGenericMethod<object>("SingleOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(63)]
		public ClrObject SingleOrDefault_(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of SingleOrDefault that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("SingleOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(64)]
		public object ElementAt(Type TSource, GenericIQueryable source, int index)
		{
			// The index is zero-based and shaped as typeof(int). Under the standard operator, a
			// negative index or one at or past the count throws.
			return _instance.InvokeGenericMethod<object>("ElementAt", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(int)), source, index);
		}

		[DispId(65)]
		public ClrObject ElementAt_(Type TSource, GenericIQueryable source, int index)
		{
			// ElementAt with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("ElementAt", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(int)), source, index);
		}

		[DispId(66)]
		public object ElementAtOrDefault(Type TSource, GenericIQueryable source, int index)
		{
			// Where ElementAt would throw for an index out of range, this returns default(TSource)
			// instead.
			return _instance.InvokeGenericMethod<object>("ElementAtOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(int)), source, index);
		}

		[DispId(67)]
		public ClrObject ElementAtOrDefault_(Type TSource, GenericIQueryable source, int index)
		{
			// ElementAtOrDefault with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("ElementAtOrDefault", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(int)), source, index);
		}

		[DispId(68)]
		public GenericIQueryable DefaultIfEmpty(Type TSource, GenericIQueryable source)
		{
			// Returns the source unchanged when it has elements. When it is empty, the result is a
			// single default(TSource).
			return _instance.InvokeGenericMethod<GenericIQueryable>("DefaultIfEmpty", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(69)]
		public GenericIQueryable DefaultIfEmpty(Type TSource, GenericIQueryable source, object defaultValue)
		{
			// The second shape is TSource itself, not an open generic, because the fallback value
			// has the element type. It is unwrapped through ClrUtils.UnwrapObject before the call,
			// so the value passed must be assignable to TSource.
			return _instance.InvokeGenericMethod<GenericIQueryable>("DefaultIfEmpty", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TSource), source, ClrUtils.UnwrapObject(defaultValue));
		}

		[DispId(70)]
		public GenericIQueryable DefaultIfEmpty(Type TSource, GenericIQueryable source, ClrObject defaultValue)
		{
			// Same call as the object overload. This separate entry point takes the fallback value
			// already held as a ClrObject and unwraps it the same way.
			return _instance.InvokeGenericMethod<GenericIQueryable>("DefaultIfEmpty", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TSource), source, ClrUtils.UnwrapObject(defaultValue));
		}

		[DispId(71)]
		public bool Contains(Type TSource, GenericIQueryable source, object item)
		{
			// As with DefaultIfEmpty, the item shape is the concrete TSource, and the item is
			// unwrapped before being compared with default equality.
			return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TSource), source, ClrUtils.UnwrapObject(item));
		}

		[DispId(72)]
		public bool Contains(Type TSource, GenericIQueryable source, ClrObject item)
		{
			// Contains for an item held as a ClrObject. The body matches the object overload.
			return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TSource), source, ClrUtils.UnwrapObject(item));
		}

		[DispId(73)]
		public bool Contains(Type TSource, GenericIQueryable source, object item, GenericIEqualityComparer comparer)
		{
			// Contains with a comparer. The shapes are source, TSource and IEqualityComparer<>,
			// three for three arguments.
			return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TSource, typeof(IEqualityComparer<>)), source, ClrUtils.UnwrapObject(item), comparer);
		}

		[DispId(74)]
		public bool Contains(Type TSource, GenericIQueryable source, ClrObject item, GenericIEqualityComparer comparer)
		{
			// Contains with a comparer for an item held as a ClrObject.
			return _instance.InvokeGenericMethod<bool>("Contains", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TSource, typeof(IEqualityComparer<>)), source, ClrUtils.UnwrapObject(item), comparer);
		}

		[DispId(75)]
		public GenericIQueryable Reverse(Type TSource, GenericIQueryable source)
		{
			// Returns the elements in the opposite order. No ordering is implied beyond that.
			return _instance.InvokeGenericMethod<GenericIQueryable>("Reverse", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(76)]
		public bool SequenceEqual(Type TSource, GenericIQueryable source1, GenericIEnumerable source2)
		{
			// True only when both sequences have the same length and equal elements at each
			// position under default equality, so [1, 2] against [2, 1] gives false.
			return _instance.InvokeGenericMethod<bool>("SequenceEqual", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>)), source1, source2);
		}

		[DispId(77)]
		public bool SequenceEqual(Type TSource, GenericIQueryable source1, GenericIEnumerable source2, GenericIEqualityComparer comparer)
		{
			// Positional comparison as above, using the supplied comparer for each pair.
			return _instance.InvokeGenericMethod<bool>("SequenceEqual", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(IEnumerable<>), typeof(IEqualityComparer<>)), source1, source2, comparer);
		}

		[DispId(78)]
		public bool Any(Type TSource, GenericIQueryable source)
		{
			// True when the source has at least one element. The result is read back as bool.
			return _instance.InvokeGenericMethod<bool>("Any", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(79)]
		public bool Any(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// True when at least one element satisfies the predicate. An empty source gives false.
			return _instance.InvokeGenericMethod<bool>("Any", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(80)]
		public bool All(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// True when every element satisfies the predicate. Under the standard operator, an
			// empty source gives true.
			return _instance.InvokeGenericMethod<bool>("All", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(81)]
		public int Count(Type TSource, GenericIQueryable source)
		{
			// Returns the element count as int. LongCount is the form that returns a long.
			return _instance.InvokeGenericMethod<int>("Count", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(82)]
		public int Count(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Counts only the elements that satisfy the predicate.
			return _instance.InvokeGenericMethod<int>("Count", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(83)]
		public long LongCount(Type TSource, GenericIQueryable source)
		{
			// Same count as Count, returned as long.
			return _instance.InvokeGenericMethod<long>("LongCount", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(84)]
		public long LongCount(Type TSource, GenericIQueryable source, GenericExpression predicate)
		{
			// Predicate form of LongCount.
			return _instance.InvokeGenericMethod<long>("LongCount", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, predicate);
		}

		[DispId(85)]
		public object Min(Type TSource, GenericIQueryable source)
		{
			// One type argument with one IQueryable<> shape. The result comes back as object
			// because TSource is only known at run time.
			return _instance.InvokeGenericMethod<object>("Min", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(86)]
		public ClrObject Min_(Type TSource, GenericIQueryable source)
		{
			// Min with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Min", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(87)]
		public object Min(Type TSource, Type TResult, GenericIQueryable source, GenericExpression selector)
		{
			// Two type arguments: the selector maps each TSource to a TResult, and the minimum is
			// taken over those projected values.
			return _instance.InvokeGenericMethod<object>("Min", ClrUtils.CreateTypeArray(TSource, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(88)]
		public ClrObject Min_(Type TSource, Type TResult, GenericIQueryable source, GenericExpression selector)
		{
			// Projected Min that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("Min", ClrUtils.CreateTypeArray(TSource, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(89)]
		public object Max(Type TSource, GenericIQueryable source)
		{
			// Largest element of the source, returned as object.
			return _instance.InvokeGenericMethod<object>("Max", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(90)]
		public ClrObject Max_(Type TSource, GenericIQueryable source)
		{
			// Max with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Max", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>)), source);
		}

		[DispId(91)]
		public object Max(Type TSource, Type TResult, GenericIQueryable source, GenericExpression selector)
		{
			// Maximum over the values produced by the selector, with TResult as the second type
			// argument.
			return _instance.InvokeGenericMethod<object>("Max", ClrUtils.CreateTypeArray(TSource, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(92)]
		public ClrObject Max_(Type TSource, Type TResult, GenericIQueryable source, GenericExpression selector)
		{
			// Projected Max that requests a ClrObject result.
			return _instance.InvokeGenericMethod<ClrObject>("Max", ClrUtils.CreateTypeArray(TSource, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(93)]
		public int Sum(GenericIQueryable source)
		{
			// No type argument is taken, so the unwrapped source must really be an
			// IQueryable<int>; any other element type makes this cast throw InvalidCastException.
			// For elements 1, 2 and 3 the result is 6.
			return System.Linq.Queryable.Sum((System.Linq.IQueryable<System.Int32>)ClrUtils.UnwrapObject(source));
		}


		[DispId(94)]
		public int Sum(Type TSource, GenericIQueryable source, GenericExpression selector)
		{
			// The type list holds only TSource, and the result is read back as int, so the
			// selector is expected to yield int values.
			return _instance.InvokeGenericMethod<int>("Sum", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(95)]
		public double Average(GenericIQueryable source)
		{
			// Uses the same IQueryable<int> cast as Sum but returns double. For elements 1 and 2
			// the result is 1.5, not the integer 1.
			return System.Linq.Queryable.Average((System.Linq.IQueryable<System.Int32>)ClrUtils.UnwrapObject(source));
		}


		[DispId(96)]
		public double Average(Type TSource, GenericIQueryable source, GenericExpression selector)
		{
			// Averages the values produced by the selector, with the result read back as double.
			return _instance.InvokeGenericMethod<double>("Average", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, selector);
		}

		[DispId(97)]
		public object Aggregate(Type TSource, GenericIQueryable source, GenericExpression func)
		{
			// Seedless Aggregate: the standard operator starts from the first element and folds in
			// the rest with func, so an empty source throws.
			return _instance.InvokeGenericMethod<object>("Aggregate", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, func);
		}

		[DispId(98)]
		public ClrObject Aggregate_(Type TSource, GenericIQueryable source, GenericExpression func)
		{
			// Seedless Aggregate with the result requested as ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(TSource), ClrUtils.CreateTypeArray(typeof(IQueryable<>), typeof(Expression<>)), source, func);
		}

		[DispId(99)]
		public object Aggregate(Type TSource, Type TAccumulate, GenericIQueryable source, object seed, GenericExpression func)
		{
			// The seed's shape is the concrete TAccumulate, so the unwrapped seed must be
			// assignable to it. For example, seed 0 with func (acc, x) => acc + x over 1, 2 and 3
			// gives 6.
			return _instance.InvokeGenericMethod<object>("Aggregate", ClrUtils.CreateTypeArray(TSource, TAccumulate), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TAccumulate, typeof(Expression<>)), source, ClrUtils.UnwrapObject(seed), func);
		}

		[DispId(100)]
		public ClrObject Aggregate(Type TSource, Type TAccumulate, GenericIQueryable source, ClrObject seed, GenericExpression func)
		{
			// Seeded Aggregate for a seed held as a ClrObject, returning a ClrObject. The seed is
			// unwrapped the same way.
			return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(TSource, TAccumulate), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TAccumulate, typeof(Expression<>)), source, ClrUtils.UnwrapObject(seed), func);
		}

		[DispId(101)]
		public object Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericIQueryable source, object seed, GenericExpression func, GenericExpression selector)
		{
			// Three type arguments. After folding from the seed, the selector maps the final
			// TAccumulate to a TResult, which gives four shapes for four arguments.
			return _instance.InvokeGenericMethod<object>("Aggregate", ClrUtils.CreateTypeArray(TSource, TAccumulate, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TAccumulate, typeof(Expression<>), typeof(Expression<>)), source, ClrUtils.UnwrapObject(seed), func, selector);
		}

		[DispId(102)]
		public ClrObject Aggregate(Type TSource, Type TAccumulate, Type TResult, GenericIQueryable source, ClrObject seed, GenericExpression func, GenericExpression selector)
		{
			// Seeded Aggregate with a result selector, taking a ClrObject seed and returning a
			// ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Aggregate", ClrUtils.CreateTypeArray(TSource, TAccumulate, TResult), ClrUtils.CreateTypeArray(typeof(IQueryable<>), TAccumulate, typeof(Expression<>), typeof(Expression<>)), source, ClrUtils.UnwrapObject(seed), func, selector);
		}
	}
}
