/*
 * Exposes LINQ query operators over the VallaRel wrapper types through one instance class whose
 * public members carry fixed COM dispatch ids. Nearly every member takes the same path: it calls
 * AsQueryable() on the wrapper to get the underlying query, passes that query and any lambda,
 * predicate text or value array to dlu.DynLinqUtils, and then either rewraps a sequence result in
 * a wrapper (Q, QO, QIO or CIO) or returns a scalar unchanged. Operators that return one element
 * come in pairs: the plain name returns object, and the underscore-suffixed twin passes the same
 * result through AsClrObject. The AsEnumerable, AsQueryable and AsQueryable2 overloads build
 * wrappers from arrays, lists and raw objects, some by calling the generic Enumerable or Queryable
 * methods through reflection for an element type chosen at run time. The class has no fields, so
 * calls share no state and may come in any order, except that ThenBy and ThenByDescending need an
 * ordered wrapper as input.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.DynamicLinq.Common;

using cp = VallaRel.Common;
using sle = VallaRel.Linq.Expressions;
using dlu = VallaRel.DynamicLinq.Common;

using Q = VallaRel.Linq.IQueryable;
using QO = VallaRel.Linq.GenericIQueryable;
using QIO = VallaRel.Linq.IOrderedQueryable;
using CQO = VallaRel.Linq.GenericIQueryable;
using CIO = VallaRel.Linq.GenericIOrderedQueryable;
using GE = VallaRel.Collections.Generic.GenericIEnumerable;
using GL = VallaRel.Collections.Generic.GenericList;
using IEnumerable = VallaRel.Collections.IEnumerable;
using IQueryProvider = VallaRel.Linq.IQueryProvider;
using LambdaExpression = VallaRel.Linq.Expressions.LambdaExpression;
using MethodCallExpression = VallaRel.Linq.Expressions.MethodCallExpression;
using Expression = VallaRel.Linq.Expressions.Expression;

using ArgumentException = System.ArgumentException;

namespace VallaRel.DynamicLinq
{
    /// <summary>
    /// Overloads differ by wrapper type, not by generic parameters. QO and CQO alias the same
    /// GenericIQueryable type, so overloads written with either alias have the same signature to
    /// the compiler. Each public member has its own DispId, and late-bound COM callers bind to
    /// those numbers. Changing or reusing an id therefore breaks those callers even when the C#
    /// signature stays the same, so a new member needs an id not yet used in this class.
    /// </summary>
    public class ClrDynamicQueryable
    {
        /// <summary>
        /// Same forwarding as the Q overload below: only the wrapper type in the signature differs,
        /// and each has its own dispatch id. The emptiness test itself runs inside DynLinqUtils.Any
        /// on the unwrapped query.
        /// </summary>
        [DispId(0)]
        public bool Any(QO source)
        {
            return dlu.DynLinqUtils.Any(source.AsQueryable());
        }

        [DispId(1)]
        public bool Any(Q source)
        {
            return dlu.DynLinqUtils.Any(source.AsQueryable());
        }

        /// <summary>
        /// The lambda is passed to DynLinqUtils as a VallaRel expression wrapper, unchanged.
        /// Whatever conversion to a System.Linq expression happens does so inside DynLinqUtils.
        /// </summary>
        [DispId(2)]
        public bool Any(Q source,  sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Any(source.AsQueryable(), expression);
        }

        /// <summary>
        /// The predicate is text, and values is handed over untouched with it. Parsing the text and
        /// reading the values both happen in DynLinqUtils.Any, not here.
        /// </summary>
        [DispId(3)]
        public bool Any(Q source, string predicate, ObjectArray values)
        {
            return dlu.DynLinqUtils.Any(source.AsQueryable(), predicate, values);
        }

        /// <summary>
        /// String-predicate Where. A null from DynLinqUtils comes back as null instead of an empty
        /// wrapper, so a caller chaining operators must check each result. The output stays in the
        /// input's wrapper family: QO in, QO out.
        /// </summary>
        [DispId(4)]
        public QO Where(QO source, string predicate, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.Where(source.AsQueryable(), predicate, values);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// Non-generic twin of the overload above. The result is wrapped in Q, and null is still
        /// passed through as null.
        /// </summary>
        [DispId(5)]
        public Q Where(Q source, string predicate, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.Where(source.AsQueryable(), predicate, values);
            if (res != null)
                return new Q(res);
            return null;
        }

        /// <summary>
        /// Lambda form of Where. It follows the same null rule as the string form, so a missing
        /// result is null, never a wrapper around null.
        /// </summary>
        [DispId(6)]
        public Q Where(Q source,  sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.Where(source.AsQueryable(), expression);
            if (res != null)
                return new Q(res);
            return null;
        }

        [DispId(7)]
        public QO Where(QO source,  sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.Where(source.AsQueryable(), expression);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// String selector over a non-generic source. The projection is rewrapped as Q, so its
        /// element type is not carried into a generic wrapper here.
        /// </summary>
        [DispId(8)]
        public Q Select(Q source,
                         string selector, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.Select(source.AsQueryable(), selector, values);
            if (res != null)
                return new Q(res);
            return null;
        }

        [DispId(9)]
        public QO Select(QO source,
                         string selector, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.Select(source.AsQueryable(), selector, values);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// Unlike the string form, this overload always returns the generic QO, even for a
        /// non-generic Q source. It also wraps without a null check, so a null from DynLinqUtils
        /// goes straight into the QO constructor.
        /// </summary>
        [DispId(10)]
        public QO Select(Q source, sle.LambdaExpression expression)
        {
            return new QO(dlu.DynLinqUtils.Select(source.AsQueryable(), expression));
        }

        [DispId(11)]
        public QO Select(QO source, sle.LambdaExpression expression)
        {
            return new QO(dlu.DynLinqUtils.Select(source.AsQueryable(), expression));
        }

        /// <summary>
        /// String SelectMany exists only for QO sources. It uses the same null-to-null rule as
        /// Where and string Select.
        /// </summary>
        [DispId(12)]
        public QO SelectMany(QO source,
                         string selector, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.SelectMany(source.AsQueryable(), selector, values);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// Lambda SelectMany keeps the source's wrapper family, returning Q for Q, whereas lambda
        /// Select(Q, ...) above returns QO. It wraps without a null check.
        /// </summary>
        [DispId(13)]
        public Q SelectMany(Q source, sle.LambdaExpression expression)
        {
            return new Q(dlu.DynLinqUtils.SelectMany(source.AsQueryable(), expression));
        }

        [DispId(14)]
        public QO SelectMany(QO source, sle.LambdaExpression expression)
        {
            return new QO(dlu.DynLinqUtils.SelectMany(source.AsQueryable(), expression));
        }

        /// <summary>
        /// String OrderBy returns a plain QO or Q, not an ordered wrapper. Its result cannot be
        /// passed to ThenBy or ThenByDescending, whose parameters are QIO or CIO. To chain
        /// secondary keys, use the lambda OrderBy overloads.
        /// </summary>
        [DispId(15)]
        public QO OrderBy(QO source,
            string ordering, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.OrderBy(source.AsQueryable(), ordering, values);
            if (res != null)
                return new QO(res);
            return null;
        }

        [DispId(16)]
        public Q OrderBy(Q source,
        string ordering, ObjectArray values)
        {
            var res = dlu.DynLinqUtils.OrderBy(source.AsQueryable(), ordering, values);
            if (res != null)
                return new Q(res);
            return null;
        }

        /// <summary>
        /// Lambda OrderBy on a non-generic source returns QIO. That makes it a valid input for
        /// ThenBy(QIO, ...) and ThenByDescending(QIO, ...) further down.
        /// </summary>
        [DispId(17)]
        public QIO OrderBy(Q source,
            sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.OrderBy(source.AsQueryable(), expression);
            if (res != null)
                return new QIO(res);
            return null;
        }

        /// <summary>
        /// Generic counterpart: it returns CIO, the only wrapper the CIO ThenBy overloads accept.
        /// Null is returned when DynLinqUtils gives nothing back.
        /// </summary>
        [DispId(18)]
        public CIO OrderBy(QO source, sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.OrderBy(source.AsQueryable(), expression);
            if (res != null)
                return new CIO(res);
            return null;
        }

        /// <summary>
        /// Descending sort with the same result types as OrderBy: QIO for Q and CIO for QO. Null is
        /// passed through unchanged.
        /// </summary>
        [DispId(19)]
        public QIO OrderByDescending(Q source, sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.OrderByDescending(source.AsQueryable(), expression);
            if (res != null)
                return new QIO(res);
            return null;
        }

        [DispId(20)]
        public CIO OrderByDescending(QO source, sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.OrderByDescending(source.AsQueryable(), expression);
            if (res != null)
                return new CIO(res);
            return null;
        }

        /// <summary>
        /// count goes to DynLinqUtils.Take as given. This class does no range check, so zero or
        /// negative counts behave however DynLinqUtils and the provider define them.
        /// </summary>
        [DispId(21)]
        public Q Take(Q source, int count)
        {
            var res = dlu.DynLinqUtils.Take(source.AsQueryable(), count);
            if (res != null)
                return new Q(res);
            return null;
        }

        [DispId(22)]
        public QO Take(QO source, int count)
        {
            var res = dlu.DynLinqUtils.Take(source.AsQueryable(), count);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// Same shape as Take: count is forwarded unchecked, and a null result becomes null rather
        /// than a wrapper.
        /// </summary>
        [DispId(23)]
        public Q Skip(Q source, int count)
        {
            var res = dlu.DynLinqUtils.Skip(source.AsQueryable(), count);
            if (res != null)
                return new Q(res);
            return null;
        }

        [DispId(24)]
        public QO Skip(QO source, int count)
        {
            var res = dlu.DynLinqUtils.Skip(source.AsQueryable(), count);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// Key and element selectors are separate strings that share one values array. The result
        /// is wrapped without a null check, unlike the string Where, Select and OrderBy overloads.
        /// </summary>
        [DispId(25)]
        public Q GroupBy(Q source,
                         string keySelector, string elementSelector, ObjectArray values)
        {
            return new Q(dlu.DynLinqUtils.GroupBy(source.AsQueryable(), keySelector, elementSelector, values));
        }

        [DispId(26)]
        public QO GroupBy(QO source,
                         string keySelector, string elementSelector, ObjectArray values)
        {
            return new QO(dlu.DynLinqUtils.GroupBy(source.AsQueryable(), keySelector, elementSelector, values));
        }

        /// <summary>
        /// Lambda GroupBy with distinct key and element expressions. Both lambdas go to
        /// DynLinqUtils in that order, so swapping the arguments swaps which one forms the key.
        /// </summary>
        [DispId(27)]
        public QO GroupBy(QO source,
              sle.LambdaExpression KeyExpr, sle.LambdaExpression ElementExpr)
        {
            return new QO(dlu.DynLinqUtils.GroupBy(source.AsQueryable(), KeyExpr, ElementExpr));
        }

        [DispId(28)]
        public Q GroupBy(Q source,
              sle.LambdaExpression KeyExpr, sle.LambdaExpression ElementExpr)
        {
            return new Q(dlu.DynLinqUtils.GroupBy(source.AsQueryable(), KeyExpr, ElementExpr));
        }

        /// <summary>
        /// Key-only GroupBy. Only a key lambda is passed, so the element selection is left entirely
        /// to the single-lambda DynLinqUtils.GroupBy.
        /// </summary>
        [DispId(29)]
        public Q GroupBy(Q source, sle.LambdaExpression expression)
        {
            return new Q(dlu.DynLinqUtils.GroupBy(source.AsQueryable(), expression));
        }

        [DispId(30)]
        public QO GroupBy(QO source, sle.LambdaExpression expression)
        {
            return new QO(dlu.DynLinqUtils.GroupBy(source.AsQueryable(), expression));
        }

        /// <summary>
        /// Returns int. For sequences whose size may pass int.MaxValue, the LongCount overloads
        /// further down return long instead.
        /// </summary>
        [DispId(31)]
        public int Count(Q source)
        {
            return dlu.DynLinqUtils.Count(source.AsQueryable());
        }

        [DispId(32)]
        public int Count(QO source)
        {
            return dlu.DynLinqUtils.Count(source.AsQueryable());
        }

        /// <summary>
        /// Counts elements for which the lambda holds. Only a Q overload with a lambda exists for
        /// Count, while LongCount offers both Q and QO.
        /// </summary>
        [DispId(33)]
        public int Count(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Count(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Requires an ordered QIO, which only lambda OrderBy, OrderByDescending or an earlier
        /// ThenBy produce. Output is QIO again, so secondary keys can be chained one after another.
        /// The parameter is written with the LambdaExpression alias, which names the same type as
        /// sle.LambdaExpression.
        /// </summary>
        [DispId(34)]
        public QIO ThenBy(QIO source, LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.ThenBy(source.AsQueryable(), expression);
            if (res != null)
                return new QIO(res);
            return null;
        }

        /// <summary>
        /// Generic form of ThenBy. Both input and output are CIO, keeping the ordered chain in the
        /// generic wrapper family.
        /// </summary>
        [DispId(35)]
        public CIO ThenBy(CIO source, LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.ThenBy(source.AsQueryable(), expression);
            if (res != null)
                return new CIO(res);
            return null;
        }

        /// <summary>
        /// Descending secondary key on QIO. It follows the same chaining rule and null rule as
        /// ThenBy.
        /// </summary>
        [DispId(36)]
        public QIO ThenByDescending(QIO source, sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.ThenByDescending(source.AsQueryable(), expression);
            if (res != null)
                return new QIO(res);
            return null;
        }

        [DispId(37)]
        public CIO ThenByDescending(CIO source, sle.LambdaExpression expression)
        {
            var res = dlu.DynLinqUtils.ThenByDescending(source.AsQueryable(), expression);
            if (res != null)
                return new CIO(res);
            return null;
        }

        /// <summary>
        /// Returns the raw element as object. The twin First_ below returns the same element
        /// converted with AsClrObject. C# cannot overload on return type alone, so the two differ
        /// by name as well as by DispId.
        /// </summary>
        [DispId(38)]
        public object First(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable(), expression);
        }

        /// <summary>
        /// AsClrObject is applied to the element that DynLinqUtils.First returns, so a caller
        /// receives it already wrapped as ClrObject.
        /// </summary>
        [DispId(39)]
        public ClrObject First_(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Parameterless First on a non-generic source. It takes the first element of the unwrapped
        /// query with no predicate.
        /// </summary>
        [DispId(40)]
        public object First(Q source)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable());
        }

        [DispId(41)]
        public ClrObject First_(Q source)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable()).AsClrObject();
        }

        [DispId(42)]
        public object First(QO source)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable());
        }

        [DispId(43)]
        public ClrObject First_(QO source)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable()).AsClrObject();
        }

        /// <summary>
        /// Same operation as the QO lambda overload above. sle.LambdaExpression and the
        /// LambdaExpression alias name the same type, so only the source wrapper distinguishes
        /// these overloads.
        /// </summary>
        [DispId(44)]
        public object First(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable(), expression);
        }

        [DispId(45)]
        public ClrObject First_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.First(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Returns the first element of a sequence, or a default value if the sequence contains no elements.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return the first element of.</param>
        /// <returns>default(TSource) if source is empty; otherwise, the first element in source.</returns>
        [DispId(46)]
        public object FirstOrDefault(Q source)
        {
            // Forwards to DynLinqUtils.FirstOrDefault and returns its value untouched as object.
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable());
        }

        /// <summary>
        /// Returns the first element of a sequence, or a default value if the sequence contains no elements.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return the first element of.</param>
        /// <returns>default(TSource) if source is empty; otherwise, the first element in source.</returns>
        [DispId(47)]
        public ClrObject FirstOrDefault_(Q source)
        {
            // AsClrObject is applied to whatever FirstOrDefault yields, including the default
            // value produced for an empty source.
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable()).AsClrObject();
        }

        /// <summary>
        /// Returns the first element of a sequence, or a default value if the sequence contains no elements.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return the first element of.</param>
        /// <returns>default(TSource) if source is empty; otherwise, the first element in source.</returns>
        [DispId(48)]
        public object FirstOrDefault(QO source)
        {
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable());
        }

        /// <summary>
        /// Returns the first element of a sequence, or a default value if the sequence contains no elements.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return the first element of.</param>
        /// <returns>default(TSource) if source is empty; otherwise, the first element in source.</returns>
        [DispId(49)]
        public ClrObject FirstOrDefault_(QO source)
        {
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable()).AsClrObject();
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition or a default value if no such element is found.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return an element from.</param>
        /// <param name="expression">A function to test each element for a condition.</param>
        /// <returns>default(TSource) if source is empty or if no element passes the test specified by predicate; otherwise, the first element in source that passes the test specified by predicate.</returns>
        [DispId(50)]
        public object FirstOrDefault(QO source, LambdaExpression expression)
        {
            // The predicate lambda is passed through unchanged, and DynLinqUtils decides both the
            // matching and the default.
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition or a default value if no such element is found.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return an element from.</param>
        /// <param name="expression">A function to test each element for a condition.</param>
        /// <returns>default(TSource) if source is empty or if no element passes the test specified by predicate; otherwise, the first element in source that passes the test specified by predicate.</returns>
        [DispId(51)]
        public ClrObject FirstOrDefault_(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition or a default value if no such element is found.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return an element from.</param>
        /// <param name="expression">A function to test each element for a condition.</param>
        /// <returns>default(TSource) if source is empty or if no element passes the test specified by predicate; otherwise, the first element in source that passes the test specified by predicate.</returns>
        [DispId(52)]
        public object FirstOrDefault(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition or a default value if no such element is found.
        /// </summary>
        /// <param name="source">An System.Collections.Generic.IEnumerable`1 to return an element from.</param>
        /// <param name="expression">A function to test each element for a condition.</param>
        /// <returns>default(TSource) if source is empty or if no element passes the test specified by predicate; otherwise, the first element in source that passes the test specified by predicate.</returns>
        [DispId(53)]
        public ClrObject FirstOrDefault_(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.FirstOrDefault(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Accumulates over the sequence with a single lambda and no seed. The value is returned as
        /// object, so its type depends on the lambda.
        /// </summary>
        [DispId(54)]
        public object Aggregate(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Aggregate(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Same fold as Aggregate, with the result converted by AsClrObject.
        /// </summary>
        [DispId(55)]
        public ClrObject Aggregate_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Aggregate(source.AsQueryable(), expression).AsClrObject();
        }

        [DispId(56)]
        public object Aggregate(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Aggregate(source.AsQueryable(), expression);
        }

        [DispId(57)]
        public ClrObject Aggregate_(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Aggregate(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Private and without a DispId, so it is not part of the dispatch surface. It passes the
        /// seed to DynLinqUtils.Aggregate ahead of the accumulator lambda.
        /// </summary>
        private object Aggregate(Q source, object Seed, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Aggregate(source.AsQueryable(), Seed, expression);
        }

        /// <summary>
        /// The object from DynLinqUtils is cast to System.Type. A non-Type value throws
        /// InvalidCastException, while null passes through as null.
        /// </summary>
        [DispId(58)]
        public Type GetElementType(Q source)
        {
            return (Type)dlu.DynLinqUtils.GetElementType(source.AsQueryable());
        }

        /// <summary>
        /// Unwraps the ClrObject to its underlying value and wraps that value in GE. No enumeration
        /// or copying is done here.
        /// </summary>
        [DispId(59)]
        public GE AsEnumerable(ClrObject source)
        {

            // Checked before UnwrapObject, so a null source fails with ArgumentNullException
            // rather than inside the unwrap.
            if (source == null)
                throw new ArgumentNullException("source");

            return new GE(cp.ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Same unwrap-and-wrap as the ClrObject overload, applied to a GL list wrapper.
        /// </summary>
        [DispId(60)]
        public GE AsEnumerable(GL source)
        {

            if (source == null)
                throw new ArgumentNullException("source");

            return new GE(cp.ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Catch-all overload. Any non-null object is unwrapped and handed to the GE constructor.
        /// </summary>
        [DispId(61)]
        public GE AsEnumerable(object source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return new GE(cp.ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Builds a typed enumerable for an element type known only at run time. A null source is
        /// rejected before a null T, so when both are null the exception names source.
        /// </summary>
        [DispId(62)]
        public IEnumerable AsEnumerable(Type T, Array source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            // Calls Enumerable.AsEnumerable<T> through reflection. The call passes a one-entry
            // signature array holding IEnumerable<T> closed over T, the generic argument T, and
            // the unwrapped source. For example, with T = typeof(int), the signature is
            // IEnumerable<int> and the call is Enumerable.AsEnumerable<int>(source). The result is
            // then wrapped as the VallaRel IEnumerable.
            var res = cp.ClrUtils.Wrap<IEnumerable>(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Enumerable),
                    "AsEnumerable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));

            return res;
        }

        /// <summary>
        /// Same reflective call as the Array overload. It has its own dispatch id so late-bound
        /// callers can pass an ObjectArray.
        /// </summary>
        [DispId(63)]
        public IEnumerable AsEnumerable(Type T, ObjectArray source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            var res = cp.ClrUtils.Wrap<IEnumerable>(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Enumerable),
                    "AsEnumerable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));

            return res;
        }

        /// <summary>
        /// Same reflective Enumerable.AsEnumerable&lt;T&gt; call, taking the source as a ClrObject
        /// and unwrapping it first.
        /// </summary>
        [DispId(64)]
        public IEnumerable AsEnumerable(Type T, ClrObject source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            var res = cp.ClrUtils.Wrap<IEnumerable>(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Enumerable),
                    "AsEnumerable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));

            return res;
        }

        /// <summary>
        /// Object overload of the typed AsEnumerable. The unwrapped source still has to be usable
        /// as IEnumerable&lt;T&gt; for the reflective call to succeed.
        /// </summary>
        [DispId(65)]
        public IEnumerable AsEnumerable(Type T, object source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            var res = cp.ClrUtils.Wrap<IEnumerable>(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Enumerable),
                    "AsEnumerable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));

            return res;
        }

        /// <summary>
        /// Converts a GE through QueryProviderExtensions.AsEnumerable and rewraps the result as the
        /// VallaRel IEnumerable. This overload returns a different wrapper type than the
        /// GE-returning AsEnumerable overloads.
        /// </summary>
        [DispId(66)]
        public IEnumerable AsEnumerable(GE source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return cp.ClrUtils.Wrap<IEnumerable>(dlu.QueryProviderExtensions.AsEnumerable(source));
        }

        /// <summary>
        /// Wraps the object unwrapped from the Q wrapper directly in GE. Nothing here enumerates or
        /// executes the query.
        /// </summary>
        [DispId(67)]
        public GE AsEnumerable(Q source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return new GE(cp.ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// Typed AsQueryable: it calls Queryable.AsQueryable&lt;T&gt; through reflection with
        /// signature IEnumerable&lt;T&gt; and wraps the result in CQO. For example, with T =
        /// typeof(string), this calls Queryable.AsQueryable&lt;string&gt;(source).
        /// </summary>
        [DispId(71)]
        public CQO AsQueryable(Type T, Array source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            // CQO is the same type as QO, so the result can go straight into the QO overloads of
            // Where, Select and the rest.
            return new CQO(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Queryable),
                    "AsQueryable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));
        }

        [DispId(72)]
        public CQO AsQueryable(Type T, ObjectArray source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            return new CQO(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Queryable),
                    "AsQueryable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));
        }

        /// <summary>
        /// Same reflective Queryable.AsQueryable&lt;T&gt; call, taking a ClrObject source.
        /// </summary>
        [DispId(73)]
        public CQO AsQueryable(Type T, ClrObject source)
        {
            // The cast makes both operands ClrObject, so this comparison uses the equality that
            // applies to ClrObject, not the object overload.
            if (source == (ClrObject)null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            return new CQO(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Queryable),
                    "AsQueryable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));
        }

        /// <summary>
        /// Object form of typed AsQueryable. The unwrapped source must be usable as
        /// IEnumerable&lt;T&gt;, or the reflective call fails.
        /// </summary>
        [DispId(74)]
        public CQO AsQueryable(Type T, object source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (T == null)
                throw new ArgumentNullException("Generic Type (T)");

            return new CQO(
                cp.ClrUtils.InvokeGenericStaticMethod<object>(
                    typeof(Queryable),
                    "AsQueryable",
                    new System.Type[] { typeof(IEnumerable<>).MakeGenericType(T) },
                    T,
                    cp.ClrUtils.UnwrapObject(source)));
        }

        /// <summary>
        /// Re-wraps the object inside a non-generic Q as the generic CQO without any reflective
        /// conversion.
        /// </summary>
        [DispId(75)]
        public CQO AsQueryable(Q source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return new CQO(cp.ClrUtils.UnwrapObject(source));
        }

        /// <summary>
        /// No null check: a null source passes null to DynLinqUtils.AsQueryable, and whatever it
        /// returns, including null, goes into the Q constructor.
        /// </summary>
        [DispId(77)]
        public Q AsQueryable(IEnumerable source)
        {
            return new Q(dlu.DynLinqUtils.AsQueryable(source == null ? null : source.AsObject));
        }

        [DispId(78)]
        public Q AsQueryable(GL source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // Unwraps the list's AsIEnumerable() value, casts it to non-generic
            // System.Collections.IEnumerable, and calls Queryable.AsQueryable(IEnumerable). That
            // library overload throws ArgumentException when the sequence implements no
            // IEnumerable<T>.
            return new Q(Queryable.AsQueryable((System.Collections.IEnumerable)cp.ClrUtils.UnwrapObject(source.AsIEnumerable())));
        }

        /// <summary>
        /// Casting to object picks the CQO constructor taking object. That constructor receives the
        /// VallaRel IEnumerable wrapper itself, not its AsObject value as the AsQueryable overload
        /// above uses.
        /// </summary>
        [DispId(79)]
        public CQO AsQueryable2(IEnumerable source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return new CQO((object)source);
        }

        /// <summary>
        /// Unwraps the ClrObject, then routes it to AsQueryable2(object) below.
        /// </summary>
        [DispId(80)]
        public CQO AsQueryable2(ClrObject source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            var res = source.UnwrapObject();

            // Looks the non-generic IEnumerable interface up on the runtime type by full name.
            // Every System.Linq.IQueryable also implements it, so query objects take the first
            // branch too. The else branch casts to System.Linq.IQueryable, which throws
            // InvalidCastException for a value that implements neither. Both branches cast back to
            // object, so both end in the same overload.
            if (res.GetType().GetInterface(typeof(System.Collections.IEnumerable).FullName) != null)
                return this.AsQueryable2((object)(System.Collections.IEnumerable)res);
            else
                return this.AsQueryable2((object)(System.Linq.IQueryable)res);
        }

        /// <summary>
        /// Wraps any non-null object in CQO as is. Whether it is a usable query is left to the
        /// wrapper.
        /// </summary>
        [DispId(81)]
        public CQO AsQueryable2(object source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return new CQO(source);
        }


        /// <summary>
        /// Forwards to whichever AsQueryable overload matches the type that AsIEnumerable returns.
        /// source is dereferenced without a null check.
        /// </summary>
        [DispId(82)]
        public Q AsQueryable(GE source)
        {
            return AsQueryable(source.AsIEnumerable());
        }

        /// <summary>
        /// Unwraps the provider to System.Linq.IQueryProvider and the call to
        /// System.Linq.Expressions.MethodCallExpression, then calls the non-generic CreateQuery. A
        /// null provider is rejected, but call is unwrapped unchecked.
        /// </summary>
        [DispId(83)]
        public Q CreateQuery(IQueryProvider provider, MethodCallExpression call)
        {
            if (provider == null)
                throw new ArgumentNullException("provider");

            // Both casts throw InvalidCastException if the unwrapped values are not of those
            // System types. A non-null result is wrapped as Q, and null stays null.
            var res = ((System.Linq.IQueryProvider)provider.Unwrap()).CreateQuery((System.Linq.Expressions.MethodCallExpression)call.UnwrapObject());
            if (res != null)
                return new Q(res);
            return null;
        }

        /// <summary>
        /// Despite the broader Expression parameter, the unwrapped expression is still cast to
        /// MethodCallExpression. Any other expression kind throws InvalidCastException at that
        /// cast.
        /// </summary>
        [DispId(84)]
        public Q CreateQuery(IQueryProvider provider, Expression expression)
        {
            if (provider == null)
                throw new ArgumentNullException("provider");

            var res = ((System.Linq.IQueryProvider)provider.Unwrap()).CreateQuery((System.Linq.Expressions.MethodCallExpression)expression.UnwrapObject());
            if (res != null)
                return new Q(res);
            return null;
        }

        /// <summary>
        /// Calls Execute on the VallaRel provider wrapper directly, with neither unwrapping nor a
        /// null check. The result comes back as object.
        /// </summary>
        [DispId(85)]
        public object Execute(IQueryProvider provider, Expression expression)
        {
            return provider.Execute(expression);
        }

        /// <summary>
        /// Same execution as Execute, with the result converted by AsClrObject.
        /// </summary>
        [DispId(86)]
        public ClrObject Execute_(IQueryProvider provider, Expression expression)
        {
            return provider.Execute(expression).AsClrObject();
        }

        /// <summary>
        /// Last on a non-generic source returns the element as object. The Last_ twin converts it
        /// to ClrObject, mirroring the First pairs.
        /// </summary>
        [DispId(87)]
        public object Last(Q source)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable());
        }

        [DispId(88)]
        public ClrObject Last_(Q source)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable()).AsClrObject();
        }

        [DispId(89)]
        public object Last(QO source)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable());
        }

        [DispId(90)]
        public ClrObject Last_(QO source)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable()).AsClrObject();
        }

        /// <summary>
        /// Last with a predicate lambda. Matching is done by DynLinqUtils.Last on the unwrapped
        /// query.
        /// </summary>
        [DispId(91)]
        public object Last(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable(), expression);
        }

        [DispId(92)]
        public ClrObject Last_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable(), expression).AsClrObject();
        }

        [DispId(93)]
        public object Last(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable(), expression);
        }

        [DispId(94)]
        public ClrObject Last_(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Last(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// LastOrDefault pairs follow the FirstOrDefault pattern: plain name returns object, and
        /// the underscore form applies AsClrObject.
        /// </summary>
        [DispId(95)]
        public object LastOrDefault(Q source)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable());
        }

        [DispId(96)]
        public ClrObject LastOrDefault_(Q source)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable()).AsClrObject();
        }

        [DispId(97)]
        public object LastOrDefault(QO source)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable());
        }

        [DispId(98)]
        public ClrObject LastOrDefault_(QO source)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable()).AsClrObject();
        }

        [DispId(99)]
        public object LastOrDefault(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable(), expression);
        }

        [DispId(100)]
        public ClrObject LastOrDefault_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// This QO predicate overload has no ClrObject-returning twin among the LastOrDefault
        /// members.
        /// </summary>
        [DispId(101)]
        public object LastOrDefault(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.LastOrDefault(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Returns long, unlike Count's int, for sequences whose length may exceed int.MaxValue.
        /// </summary>
        [DispId(102)]
        public long LongCount(QO source)
        {
            return dlu.DynLinqUtils.LongCount(source.AsQueryable());
        }

        [DispId(103)]
        public long LongCount(Q source)
        {
            return dlu.DynLinqUtils.LongCount(source.AsQueryable());
        }

        [DispId(104)]
        public long LongCount(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.LongCount(source.AsQueryable(), expression);
        }

        [DispId(105)]
        public long LongCount(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.LongCount(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Returns true when DynLinqUtils.All holds for every element. For an empty sequence the
        /// answer comes from DynLinqUtils, not from code here.
        /// </summary>
        [DispId(106)]
        public bool All(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.All(source.AsQueryable(), expression);
        }

        [DispId(107)]
        public bool All(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.All(source.AsQueryable(), expression);
        }

        /// <summary>
        /// String-predicate All mirrors the string Any overload: the text and values are both
        /// passed through unchanged.
        /// </summary>
        [DispId(108)]
        public bool All(Q source, string predicate, ObjectArray values)
        {
            return dlu.DynLinqUtils.All(source.AsQueryable(), predicate, values);
        }

        /// <summary>
        /// Averages an Int32 sequence but returns double. The choice of numeric type sits in the
        /// method name, since the wrapper carries no compile-time element type.
        /// </summary>
        [DispId(109)]
        public double AverageInt32(Q source)
        {
            return dlu.DynLinqUtils.AverageInt32(source.AsQueryable());
        }

        [DispId(110)]
        public double AverageInt32(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageInt32(source.AsQueryable(), expression);
        }

        [DispId(111)]
        public double AverageInt32(QO source)
        {
            return dlu.DynLinqUtils.AverageInt32(source.AsQueryable());
        }

        [DispId(112)]
        public double AverageInt32(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageInt32(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Float averages return double here, while SumFloat further down returns float.
        /// </summary>
        [DispId(113)]
        public double AverageFloat(Q source)
        {
            return dlu.DynLinqUtils.AverageFloat(source.AsQueryable());
        }

        [DispId(114)]
        public double AverageFloat(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageFloat(source.AsQueryable(), expression);
        }

        [DispId(115)]
        public double AverageFloat(QO source)
        {
            return dlu.DynLinqUtils.AverageFloat(source.AsQueryable());
        }

        [DispId(116)]
        public double AverageFloat(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageFloat(source.AsQueryable(), expression);
        }

        /// <summary>
        /// Int64 average, also returned as double. The lambda overloads select the value to average
        /// from each element.
        /// </summary>
        [DispId(117)]
        public double AverageInt64(Q source)
        {
            return dlu.DynLinqUtils.AverageInt64(source.AsQueryable());
        }

        [DispId(118)]
        public double AverageInt64(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageInt64(source.AsQueryable(), expression);
        }

        [DispId(119)]
        public double AverageInt64(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageInt64(source.AsQueryable(), expression);
        }

        [DispId(120)]
        public double AverageInt64(QO source)
        {
            return dlu.DynLinqUtils.AverageInt64(source.AsQueryable());
        }

        [DispId(121)]
        public double AverageDouble(Q source)
        {
            return dlu.DynLinqUtils.AverageDouble(source.AsQueryable());
        }

        [DispId(122)]
        public double AverageDouble(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageDouble(source.AsQueryable(), expression);
        }

        [DispId(123)]
        public double AverageDouble(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageDouble(source.AsQueryable(), expression);
        }

        [DispId(124)]
        public double AverageDouble(QO source)
        {
            return dlu.DynLinqUtils.AverageDouble(source.AsQueryable());
        }

        /// <summary>
        /// Decimal averages return Decimal, keeping decimal precision instead of converting to
        /// double.
        /// </summary>
        [DispId(125)]
        public Decimal AverageDecimal(Q source)
        {
            return dlu.DynLinqUtils.AverageDecimal(source.AsQueryable());
        }

        [DispId(126)]
        public Decimal AverageDecimal(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageDecimal(source.AsQueryable(), expression);
        }

        [DispId(127)]
        public Decimal AverageDecimal(QO source)
        {
            return dlu.DynLinqUtils.AverageDecimal(source.AsQueryable());
        }

        [DispId(128)]
        public Decimal AverageDecimal(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.AverageDecimal(source.AsQueryable(), expression);
        }

        /// <summary>
        /// The target type is a run-time Type argument rather than a generic parameter.
        /// DynLinqUtils.Cast receives it as given, and the result is wrapped without a null check.
        /// </summary>
        [DispId(129)]
        public Q Cast(Q source, Type TResult)
        {
            return new Q(dlu.DynLinqUtils.Cast(source.AsQueryable(), TResult));
        }

        [DispId(130)]
        public QO Cast(QO source, Type TResult)
        {
            return new QO(dlu.DynLinqUtils.Cast(source.AsQueryable(), TResult));
        }

        /// <summary>
        /// item is passed as object. For a caller whose argument is statically ClrObject, C# picks
        /// the ClrObject overload near the end of the class instead, because it is the more
        /// specific match.
        /// </summary>
        [DispId(131)]
        public bool Contains(Q source, object item)
        {
            return dlu.DynLinqUtils.Contains(source.AsQueryable(), item);
        }

        [DispId(132)]
        public bool Contains(QO source, object item)
        {
            return dlu.DynLinqUtils.Contains(source.AsQueryable(), item);
        }

        /// <summary>
        /// A null from DynLinqUtils returns null; otherwise the result is wrapped as Q.
        /// </summary>
        [DispId(133)]
        public Q DefaultIfEmpty(Q source)
        {
            var res = dlu.DynLinqUtils.DefaultIfEmpty(source.AsQueryable());
            if (res != null)
                return new Q(res);
            return null;
        }

        /// <summary>
        /// The supplied default goes to DynLinqUtils as object. The ClrObject overloads further
        /// down take over when the argument is statically a ClrObject.
        /// </summary>
        [DispId(134)]
        public Q DefaultIfEmpty(Q source, object defaultValue)
        {
            var res = dlu.DynLinqUtils.DefaultIfEmpty(source.AsQueryable(), defaultValue);
            if (res != null)
                return new Q(res);
            return null;
        }

        [DispId(135)]
        public QO DefaultIfEmpty(QO source)
        {
            var res = dlu.DynLinqUtils.DefaultIfEmpty(source.AsQueryable());
            if (res != null)
                return new QO(res);
            return null;
        }

        [DispId(136)]
        public QO DefaultIfEmpty(QO source, object defaultValue)
        {
            var res = dlu.DynLinqUtils.DefaultIfEmpty(source.AsQueryable(), defaultValue);
            if (res != null)
                return new QO(res);
            return null;
        }

        /// <summary>
        /// Wraps the distinct sequence without a null check, as Cast and Reverse do.
        /// </summary>
        [DispId(137)]
        public Q Distinct(Q source)
        {
            return new Q(dlu.DynLinqUtils.Distinct(source.AsQueryable()));
        }

        [DispId(138)]
        public QO Distinct(QO source)
        {
            return new QO(dlu.DynLinqUtils.Distinct(source.AsQueryable()));
        }

        /// <summary>
        /// index is forwarded unchecked. Out-of-range handling is left to DynLinqUtils.ElementAt.
        /// </summary>
        [DispId(139)]
        public object ElementAt(Q source, int index)
        {
            return dlu.DynLinqUtils.ElementAt(source.AsQueryable(), index);
        }

        [DispId(140)]
        public ClrObject ElementAt_(Q source, int index)
        {
            return dlu.DynLinqUtils.ElementAt(source.AsQueryable(), index).AsClrObject();
        }

        [DispId(141)]
        public object ElementAt(QO source, int index)
        {
            return dlu.DynLinqUtils.ElementAt(source.AsQueryable(), index);
        }

        [DispId(142)]
        public ClrObject ElementAt_(QO source, int index)
        {
            return dlu.DynLinqUtils.ElementAt(source.AsQueryable(), index).AsClrObject();
        }

        /// <summary>
        /// OrDefault variant of ElementAt. The value returned for an out-of-range index comes from
        /// DynLinqUtils.
        /// </summary>
        [DispId(143)]
        public object ElementAtOrDefault(Q source, int index)
        {
            return dlu.DynLinqUtils.ElementAtOrDefault(source.AsQueryable(), index);
        }

        [DispId(144)]
        public ClrObject ElementAtOrDefault_(Q source, int index)
        {
            return dlu.DynLinqUtils.ElementAtOrDefault(source.AsQueryable(), index).AsClrObject();
        }

        [DispId(145)]
        public object ElementAtOrDefault(QO source, int index)
        {
            return dlu.DynLinqUtils.ElementAtOrDefault(source.AsQueryable(), index);
        }

        [DispId(146)]
        public ClrObject ElementAtOrDefault_(QO source, int index)
        {
            return dlu.DynLinqUtils.ElementAtOrDefault(source.AsQueryable(), index).AsClrObject();
        }

        /// <summary>
        /// A null source2 is passed on as null; otherwise its AsObject value is used. source1 is
        /// still dereferenced unchecked.
        /// </summary>
        [DispId(147)]
        public Q Intersect(Q source1, IEnumerable source2)
        {
            return new Q(dlu.DynLinqUtils.Intersect(source1.AsQueryable(), (source2 == null) ? null : source2.AsObject));
        }

        /// <summary>
        /// Both operands are unwrapped with AsQueryable, unlike Union, which passes its second
        /// operand through AsEnumerable.
        /// </summary>
        [DispId(148)]
        public Q Intersect(Q source1, Q source2)
        {
            return new Q(dlu.DynLinqUtils.Intersect(source1.AsQueryable(), source2.AsQueryable()));
        }

        [DispId(149)]
        public QO Intersect(QO source1, IEnumerable source2)
        {
            return new QO(dlu.DynLinqUtils.Intersect(source1.AsQueryable(), (source2 == null) ? null : source2.AsObject));
        }

        [DispId(150)]
        public QO Intersect(QO source1, QO source2)
        {
            return new QO(dlu.DynLinqUtils.Intersect(source1.AsQueryable(), source2.AsQueryable()));
        }

        /// <summary>
        /// Max without a selector compares the elements themselves. The selector overloads compare
        /// the lambda's value, and the _ twins return ClrObject.
        /// </summary>
        [DispId(151)]
        public object Max(Q source)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable());
        }

        [DispId(152)]
        public ClrObject Max_(Q source)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable()).AsClrObject();
        }

        [DispId(153)]
        public object Max(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable(), expression);
        }

        [DispId(154)]
        public ClrObject Max_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable(), expression).AsClrObject();
        }

        [DispId(155)]
        public object Max(QO source)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable());
        }

        [DispId(156)]
        public ClrObject Max_(QO source)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable()).AsClrObject();
        }

        [DispId(157)]
        public object Max(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable(), expression);
        }

        [DispId(158)]
        public ClrObject Max_(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Max(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Min mirrors Max: it comes in four overloads, each with a ClrObject twin.
        /// </summary>
        [DispId(159)]
        public object Min(Q source)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable());
        }

        [DispId(160)]
        public ClrObject Min_(Q source)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable()).AsClrObject();
        }

        [DispId(161)]
        public object Min(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable(), expression);
        }

        [DispId(162)]
        public ClrObject Min_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable(), expression).AsClrObject();
        }

        [DispId(163)]
        public object Min(QO source)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable());
        }

        [DispId(164)]
        public ClrObject Min_(QO source)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable()).AsClrObject();
        }

        [DispId(165)]
        public object Min(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable(), expression);
        }

        [DispId(166)]
        public ClrObject Min_(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Min(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Like Cast, the result type is a run-time Type. The output is wrapped without a null
        /// check.
        /// </summary>
        [DispId(167)]
        public Q OfType(Q source, Type TResult)
        {
            return new Q(dlu.DynLinqUtils.OfType(source.AsQueryable(), TResult));
        }

        [DispId(168)]
        public QO OfType(QO source, Type TResult)
        {
            return new QO(dlu.DynLinqUtils.OfType(source.AsQueryable(), TResult));
        }

        /// <summary>
        /// Reverses the unwrapped query and rewraps it in the same wrapper family.
        /// </summary>
        [DispId(169)]
        public Q Reverse(Q source)
        {
            return new Q(dlu.DynLinqUtils.Reverse(source.AsQueryable()));
        }

        [DispId(170)]
        public QO Reverse(QO source)
        {
            return new QO(dlu.DynLinqUtils.Reverse(source.AsQueryable()));
        }

        /// <summary>
        /// Compares two queries element by element through DynLinqUtils.SequenceEqual. Both sides
        /// are unwrapped as queries.
        /// </summary>
        [DispId(171)]
        public bool SequenceEqual(Q source1, Q source2)
        {
            return dlu.DynLinqUtils.SequenceEqual(source1.AsQueryable(), source2.AsQueryable());
        }

        /// <summary>
        /// The second operand is a GE, so it is unwrapped with AsEnumerable rather than AsQueryable
        /// before the comparison.
        /// </summary>
        [DispId(172)]
        public bool SequenceEqual(Q source1, GE source2)
        {
            return dlu.DynLinqUtils.SequenceEqual(source1.AsQueryable(), source2.AsEnumerable());
        }

        [DispId(173)]
        public bool SequenceEqual(QO source1, QO source2)
        {
            return dlu.DynLinqUtils.SequenceEqual(source1.AsQueryable(), source2.AsQueryable());
        }

        [DispId(174)]
        public bool SequenceEqual(QO source1, GE source2)
        {
            return dlu.DynLinqUtils.SequenceEqual(source1.AsQueryable(), source2.AsEnumerable());
        }

        /// <summary>
        /// Single pairs follow the First pattern: object result and ClrObject twin, with and
        /// without a predicate lambda.
        /// </summary>
        [DispId(175)]
        public object Single(Q source)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable());
        }

        [DispId(176)]
        public ClrObject Single_(Q source)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable()).AsClrObject();
        }

        [DispId(177)]
        public object Single(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable(), expression);
        }

        [DispId(178)]
        public ClrObject Single_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable(), expression).AsClrObject();
        }

        [DispId(179)]
        public object Single(QO source)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable());
        }

        [DispId(180)]
        public ClrObject Single_(QO source)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable()).AsClrObject();
        }

        [DispId(181)]
        public object Single(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable(), expression);
        }

        [DispId(182)]
        public ClrObject Single_(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.Single(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// SingleOrDefault forwards the same way. Its behaviour on more than one match is decided
        /// by DynLinqUtils.
        /// </summary>
        [DispId(183)]
        public object SingleOrDefault(Q source)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable());
        }

        [DispId(184)]
        public ClrObject SingleOrDefault_(Q source)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable()).AsClrObject();
        }

        [DispId(185)]
        public object SingleOrDefault(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable(), expression);
        }

        [DispId(186)]
        public ClrObject SingleOrDefault_(Q source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable(), expression).AsClrObject();
        }

        [DispId(187)]
        public object SingleOrDefault(QO source)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable());
        }

        [DispId(188)]
        public ClrObject SingleOrDefault_(QO source)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable()).AsClrObject();
        }

        [DispId(189)]
        public object SingleOrDefault(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable(), expression);
        }

        [DispId(190)]
        public ClrObject SingleOrDefault_(QO source, sle.LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SingleOrDefault(source.AsQueryable(), expression).AsClrObject();
        }

        /// <summary>
        /// Skips leading elements while the lambda holds and wraps the rest without a null check.
        /// </summary>
        [DispId(191)]
        public Q SkipWhile(Q source, sle.LambdaExpression expression)
        {
            return new Q(dlu.DynLinqUtils.SkipWhile(source.AsQueryable(), expression));
        }

        [DispId(192)]
        public QO SkipWhile(QO source, sle.LambdaExpression expression)
        {
            return new QO(dlu.DynLinqUtils.SkipWhile(source.AsQueryable(), expression));
        }

        /// <summary>
        /// Returns int. Handling of totals beyond int range happens inside DynLinqUtils.SumInt32,
        /// not here.
        /// </summary>
        [DispId(193)]
        public int SumInt32(Q source)
        {
            return dlu.DynLinqUtils.SumInt32(source.AsQueryable());
        }

        [DispId(194)]
        public int SumInt32(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumInt32(source.AsQueryable(), expression);
        }

        [DispId(195)]
        public int SumInt32(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumInt32(source.AsQueryable(), expression);
        }

        [DispId(196)]
        public int SumInt32(QO source)
        {
            return dlu.DynLinqUtils.SumInt32(source.AsQueryable());
        }

        /// <summary>
        /// SumFloat returns float, while AverageFloat returns double.
        /// </summary>
        [DispId(197)]
        public float SumFloat(Q source)
        {
            return dlu.DynLinqUtils.SumFloat(source.AsQueryable());
        }

        [DispId(198)]
        public float SumFloat(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumFloat(source.AsQueryable(), expression);
        }

        [DispId(199)]
        public float SumFloat(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumFloat(source.AsQueryable(), expression);
        }

        [DispId(200)]
        public float SumFloat(QO source)
        {
            return dlu.DynLinqUtils.SumFloat(source.AsQueryable());
        }

        /// <summary>
        /// Int64 sum returns long. The lambda overloads pick the value to add from each element.
        /// </summary>
        [DispId(201)]
        public long SumInt64(Q source)
        {
            return dlu.DynLinqUtils.SumInt64(source.AsQueryable());
        }

        [DispId(202)]
        public long SumInt64(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumInt64(source.AsQueryable(), expression);
        }

        [DispId(203)]
        public long SumInt64(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumInt64(source.AsQueryable(), expression);
        }

        [DispId(204)]
        public long SumInt64(QO source)
        {
            return dlu.DynLinqUtils.SumInt64(source.AsQueryable());
        }

        [DispId(205)]
        public double SumDouble(Q source)
        {
            return dlu.DynLinqUtils.SumDouble(source.AsQueryable());
        }

        [DispId(206)]
        public double SumDouble(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumDouble(source.AsQueryable(), expression);
        }

        [DispId(207)]
        public double SumDouble(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumDouble(source.AsQueryable(), expression);
        }

        [DispId(208)]
        public double SumDouble(QO source)
        {
            return dlu.DynLinqUtils.SumDouble(source.AsQueryable());
        }

        [DispId(209)]
        public Decimal SumDecimal(Q source)
        {
            return dlu.DynLinqUtils.SumDecimal(source.AsQueryable());
        }

        [DispId(210)]
        public Decimal SumDecimal(QO source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumDecimal(source.AsQueryable(), expression);
        }

        [DispId(211)]
        public Decimal SumDecimal(Q source, LambdaExpression expression)
        {
            return dlu.DynLinqUtils.SumDecimal(source.AsQueryable(), expression);
        }

        [DispId(212)]
        public Decimal SumDecimal(QO source)
        {
            return dlu.DynLinqUtils.SumDecimal(source.AsQueryable());
        }

        /// <summary>
        /// Keeps leading elements while the lambda holds. It is the counterpart of SkipWhile, with
        /// the same wrapping.
        /// </summary>
        [DispId(213)]
        public Q TakeWhile(Q source, sle.LambdaExpression expression)
        {
            return new Q(dlu.DynLinqUtils.TakeWhile(source.AsQueryable(), expression));
        }

        [DispId(214)]
        public QO TakeWhile(QO source, sle.LambdaExpression expression)
        {
            return new QO(dlu.DynLinqUtils.TakeWhile(source.AsQueryable(), expression));
        }

        /// <summary>
        /// The second operand is always passed through AsEnumerable, including for the Q and QO
        /// overloads below.
        /// </summary>
        [DispId(215)]
        public Q Union(Q source1, GE source2)
        {
            return new Q(dlu.DynLinqUtils.Union(source1.AsQueryable(), source2.AsEnumerable()));
        }

        /// <summary>
        /// Even with two queries, source2 goes through AsEnumerable, whereas Intersect(Q, Q) keeps
        /// both as queries.
        /// </summary>
        [DispId(216)]
        public Q Union(Q source1, Q source2)
        {
            return new Q(dlu.DynLinqUtils.Union(source1.AsQueryable(), source2.AsEnumerable()));
        }

        [DispId(217)]
        public QO Union(QO source1, GE source2)
        {
            return new QO(dlu.DynLinqUtils.Union(source1.AsQueryable(), source2.AsEnumerable()));
        }

        [DispId(218)]
        public QO Union(QO source1, QO source2)
        {
            return new QO(dlu.DynLinqUtils.Union(source1.AsQueryable(), source2.AsEnumerable()));
        }

        /// <summary>
        /// The ClrObject item is passed to DynLinqUtils.Contains without unwrapping here. Any
        /// unwrapping happens inside that call.
        /// </summary>
        [DispId(219)]
        public bool Contains(Q source, ClrObject item)
        {
            return dlu.DynLinqUtils.Contains(source.AsQueryable(), item);
        }

        [DispId(220)]
        public bool Contains(QO source, ClrObject item)
        {
            return dlu.DynLinqUtils.Contains(source.AsQueryable(), item);
        }

        /// <summary>
        /// ClrObject default value, forwarded as is. It uses the same null-to-null result rule as
        /// the object-default overload.
        /// </summary>
        [DispId(221)]
        public Q DefaultIfEmpty(Q source, ClrObject defaultValue)
        {
            var res = dlu.DynLinqUtils.DefaultIfEmpty(source.AsQueryable(), defaultValue);
            if (res != null)
                return new Q(res);
            return null;
        }

        /// <summary>
        /// Generic twin: a non-null result is wrapped as QO, otherwise null is returned.
        /// </summary>
        [DispId(222)]
        public QO DefaultIfEmpty(QO source, ClrObject defaultValue)
        {
            var res = dlu.DynLinqUtils.DefaultIfEmpty(source.AsQueryable(), defaultValue);
            if (res != null)
                return new QO(res);
            return null;
        }
    }
}
