/*
 * Runs LINQ for a host over an IQueryable whose element type is known only at run time. String
 * expressions go to System.Linq.Dynamic.Core, either through DynamicExpressionParser with a
 * per-call ParsingConfig or directly to DynamicQueryableExtensions. Lambda operators go through
 * Call or CallKeyed. Operators that return sequences hand the call to CreateQuery or
 * CreateOrderedQuery, so nothing runs yet. Those that return a single value pass it to
 * Provider.Execute, which runs the query at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Linq.Dynamic.Core;

namespace VallaRel.DynamicLinq.Common
{
    using Type = System.Type;

    /// <summary>
    /// The operators behind ClrDynamicQueryable and the parser behind ClrDynamicExpression. Each
    /// operator builds the matching System.Linq.Queryable call on the source's own provider; string
    /// expressions are parsed by System.Linq.Dynamic.Core, with "it" standing for the element.
    /// </summary>
    internal static class DynLinqUtils
    {
        #region Parsing

        /// <summary>
        /// Each parse gets a new ParsingConfig, so allowed types never carry over between calls.
        /// Null keeps the library's default type provider. Any other collection, even an empty one,
        /// is copied by ToList and registered as extra types.
        /// </summary>
        private static ParsingConfig Config(IEnumerable<Type> additionalAllowedTypes)
        {
            var config = new ParsingConfig();
            if (additionalAllowedTypes != null)
                config.UseDefaultDynamicLinqCustomTypeProvider(additionalAllowedTypes.ToList(), false);
            return config;
        }

        /// <summary>
        /// Cast is lazy, so a non-Type item throws InvalidCastException only when Config enumerates
        /// it, during the parse call itself.
        /// </summary>
        private static IEnumerable<Type> Types(IEnumerable types)
        {
            return types == null ? null : types.Cast<Type>();
        }

        /// <summary>
        /// The list is unwrapped to its framework object and read as a plain IEnumerable; null
        /// stays null and leaves the default config.
        /// </summary>
        private static IEnumerable<Type> Types(VallaRel.Collections.Generic.GenericList types)
        {
            return types == null ? null : Types((IEnumerable)types.Unwrap());
        }

        public static Expression Parse(Type resultType, string expression, ICollection<Type> additionalAllowedTypes, object[] values)
        {
            return ParseLambda(new ParameterExpression[0], resultType, expression, additionalAllowedTypes, values).Body;
        }

        /// <summary>
        /// A Type[] already is an ICollection&lt;Type&gt;, so the array passes to Parse unchanged.
        /// </summary>
        public static Expression Parse2(Type resultType, string expression, Type[] additionalAllowedTypes, object[] values)
        {
            return Parse(resultType, expression, additionalAllowedTypes, values);
        }

        /// <summary>
        /// A non-generic collection selects the ParseLambda overload that casts its items through
        /// Types.
        /// </summary>
        public static Expression Parse3(Type resultType, string expression, ICollection additionalAllowedTypes, object[] values)
        {
            return ParseLambda(new ParameterExpression[0], resultType, expression, additionalAllowedTypes, values).Body;
        }

        public static Expression Parse4(Type resultType, string expression, VallaRel.Collections.Generic.GenericList additionalAllowedTypes, object[] values)
        {
            return ParseLambda(new ParameterExpression[0], resultType, expression, additionalAllowedTypes, values).Body;
        }

        /// <summary>
        /// Builds a lambda with one parameter of type itType, whose body must convert to
        /// resultType. For itType typeof(string), resultType typeof(bool) and "it.Length &gt; 3",
        /// the result is a string-to-bool lambda that Where or Any below can take.
        /// </summary>
        public static LambdaExpression ParseLambda(Type itType, Type resultType, string expression, ICollection<Type> additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(additionalAllowedTypes), itType, resultType, expression, values);
        }

        public static LambdaExpression ParseLambda1(Type itType, Type resultType, string expression, Type[] additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(additionalAllowedTypes), itType, resultType, expression, values);
        }

        public static LambdaExpression ParseLambda3(Type itType, Type resultType, string expression, ICollection additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(Types(additionalAllowedTypes)), itType, resultType, expression, values);
        }

        public static LambdaExpression ParseLambda4(Type itType, Type resultType, string expression, VallaRel.Collections.Generic.GenericList additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(Types(additionalAllowedTypes)), itType, resultType, expression, values);
        }

        /// <summary>
        /// Uses the caller's parameters instead of a single itType parameter, and the expression
        /// names them directly; Parse passes an empty array here.
        /// </summary>
        public static LambdaExpression ParseLambda(ParameterExpression[] parameters, Type resultType, string expression, ICollection<Type> additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(additionalAllowedTypes), parameters, resultType, expression, values);
        }

        public static LambdaExpression ParseLambda(ParameterExpression[] parameters, Type resultType, string expression, Type[] additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(additionalAllowedTypes), parameters, resultType, expression, values);
        }

        public static LambdaExpression ParseLambda(ParameterExpression[] parameters, Type resultType, string expression, ICollection additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(Types(additionalAllowedTypes)), parameters, resultType, expression, values);
        }

        public static LambdaExpression ParseLambda(ParameterExpression[] parameters, Type resultType, string expression, VallaRel.Collections.Generic.GenericList additionalAllowedTypes, object[] values)
        {
            return DynamicExpressionParser.ParseLambda(Config(Types(additionalAllowedTypes)), parameters, resultType, expression, values);
        }

        #endregion

        #region Queryable calls

        /// <summary>
        /// The Queryable method of that name whose parameters take the source expression and the
        /// given arguments, closed over the given type arguments.
        /// </summary>
        private static MethodCallExpression Call(IQueryable source, string method, Type[] typeArguments, params Expression[] arguments)
        {
            // Expression.Call finds the static Queryable method by name, number of type arguments
            // and argument types, and throws InvalidOperationException if none or several fit.
            // Take on int elements with count 5 becomes Queryable.Take<int>(source.Expression, 5).
            return Expression.Call(typeof(Queryable), method, typeArguments, new[] { source.Expression }.Concat(arguments).ToArray());
        }

        private static MethodCallExpression Call(IQueryable source, string method, LambdaExpression lambda)
        {
            // The element type is the only type argument, which fits methods whose one generic
            // parameter is TSource. Quote keeps the lambda an expression tree, as Queryable's
            // Expression<...> parameters require. The lambda's delegate type picks the overload,
            // so an (element, index) predicate selects the indexed Where.
            return Call(source, method, new[] { source.ElementType }, Expression.Quote(lambda));
        }

        private static MethodCallExpression CallKeyed(IQueryable source, string method, LambdaExpression lambda)
        {
            // Adds the lambda's body type as TKey or TResult: OrderBy with x => x.Length on string
            // elements becomes OrderBy<string, int>.
            return Call(source, method, new[] { source.ElementType, lambda.Body.Type }, Expression.Quote(lambda));
        }

        private static Expression Typed(IQueryable source, object value)
        {
            // The value is unwrapped, then typed as the element type. Expression.Constant throws
            // ArgumentException for a value that is not assignable, such as a boxed long for int
            // elements or null for a non-nullable value type.
            return Expression.Constant(VallaRel.Common.ClrUtils.UnwrapObject(value), source.ElementType);
        }

        private static Expression Sequence(IQueryable source, IEnumerable second)
        {
            // The second sequence must implement IEnumerable<T> of the source's element type. An
            // array of those elements works; a non-generic collection throws ArgumentException
            // here.
            return Expression.Constant(second, typeof(IEnumerable<>).MakeGenericType(source.ElementType));
        }

        private static object Execute(IQueryable source, MethodCallExpression call)
        {
            // Runs the query immediately and returns the result boxed.
            return source.Provider.Execute(call);
        }

        #endregion

        #region Operators taking a string

        public static bool Any(IQueryable source, string predicate, object[] values) { return DynamicQueryableExtensions.Any(source, predicate, values); }
        public static bool All(IQueryable source, string predicate, object[] values) { return DynamicQueryableExtensions.All(source, predicate, values); }
        public static IQueryable Where(IQueryable source, string predicate, object[] values) { return DynamicQueryableExtensions.Where(source, predicate, values); }
        public static IQueryable Select(IQueryable source, string selector, object[] values) { return DynamicQueryableExtensions.Select(source, selector, values); }
        public static IQueryable SelectMany(IQueryable source, string selector, object[] values) { return DynamicQueryableExtensions.SelectMany(source, selector, values); }
        /// <summary>
        /// One ordering string can hold several keys with directions, for example "Length desc" to
        /// put the longest strings first.
        /// </summary>
        public static IQueryable OrderBy(IQueryable source, string ordering, object[] values) { return DynamicQueryableExtensions.OrderBy(source, ordering, values); }
        public static IQueryable GroupBy(IQueryable source, string keySelector, string elementSelector, object[] values) { return DynamicQueryableExtensions.GroupBy(source, keySelector, elementSelector, values); }

        #endregion

        #region Operators returning a query

        /// <summary>
        /// The element type comes from the IEnumerable&lt;T&gt; the source implements; a source
        /// with no such interface throws ArgumentException.
        /// </summary>
        public static IQueryable AsQueryable(IEnumerable source) { return Queryable.AsQueryable(source); }
        public static Type GetElementType(IQueryable source) { return source.ElementType; }
        public static IQueryable Where(IQueryable source, LambdaExpression predicate) { return source.Provider.CreateQuery(Call(source, "Where", predicate)); }
        /// <summary>
        /// Select needs the projection type as TResult, so it goes through CallKeyed rather than
        /// Call.
        /// </summary>
        public static IQueryable Select(IQueryable source, LambdaExpression selector) { return source.Provider.CreateQuery(CallKeyed(source, "Select", selector)); }
        public static IQueryable SkipWhile(IQueryable source, LambdaExpression predicate) { return source.Provider.CreateQuery(Call(source, "SkipWhile", predicate)); }
        public static IQueryable TakeWhile(IQueryable source, LambdaExpression predicate) { return source.Provider.CreateQuery(Call(source, "TakeWhile", predicate)); }
        public static IQueryable Take(IQueryable source, int count) { return source.Provider.CreateQuery(Call(source, "Take", new[] { source.ElementType }, Expression.Constant(count))); }
        public static IQueryable Skip(IQueryable source, int count) { return source.Provider.CreateQuery(Call(source, "Skip", new[] { source.ElementType }, Expression.Constant(count))); }
        public static IQueryable Distinct(IQueryable source) { return source.Provider.CreateQuery(Call(source, "Distinct", new[] { source.ElementType })); }
        public static IQueryable Reverse(IQueryable source) { return source.Provider.CreateQuery(Call(source, "Reverse", new[] { source.ElementType })); }
        public static IQueryable DefaultIfEmpty(IQueryable source) { return source.Provider.CreateQuery(Call(source, "DefaultIfEmpty", new[] { source.ElementType })); }
        public static IQueryable DefaultIfEmpty(IQueryable source, object defaultValue) { return source.Provider.CreateQuery(Call(source, "DefaultIfEmpty", new[] { source.ElementType }, Typed(source, defaultValue))); }
        /// <summary>
        /// Here the type argument is the target type, because Queryable.Cast and OfType take a
        /// non-generic IQueryable. When the query runs, Cast fails on an element that does not
        /// convert, while OfType drops it.
        /// </summary>
        public static IQueryable Cast(IQueryable source, Type resultType) { return source.Provider.CreateQuery(Call(source, "Cast", new[] { resultType })); }
        public static IQueryable OfType(IQueryable source, Type resultType) { return source.Provider.CreateQuery(Call(source, "OfType", new[] { resultType })); }
        public static IQueryable Intersect(IQueryable source, IEnumerable second) { return source.Provider.CreateQuery(Call(source, "Intersect", new[] { source.ElementType }, Sequence(source, second))); }
        public static IQueryable Union(IQueryable source, IEnumerable second) { return source.Provider.CreateQuery(Call(source, "Union", new[] { source.ElementType }, Sequence(source, second))); }
        public static IQueryable GroupBy(IQueryable source, LambdaExpression keySelector) { return source.Provider.CreateQuery(CallKeyed(source, "GroupBy", keySelector)); }

        public static IQueryable GroupBy(IQueryable source, LambdaExpression keySelector, LambdaExpression elementSelector)
        {
            // Takes three type arguments: the element type and the result types of both selectors.
            // Key x => x.Length and element x => x[0] on strings give GroupBy<string, int, char>.
            return source.Provider.CreateQuery(Call(source, "GroupBy", new[] { source.ElementType, keySelector.Body.Type, elementSelector.Body.Type }, Expression.Quote(keySelector), Expression.Quote(elementSelector)));
        }

        /// <summary>
        /// The selector returns a sequence; its element type is the result's.
        /// </summary>
        public static IQueryable SelectMany(IQueryable source, LambdaExpression selector)
        {
            // Uses the body type itself when it is IEnumerable<T>; otherwise uses the first such
            // interface GetInterfaces lists. A string body gives char elements. A body with no
            // such interface makes First throw InvalidOperationException.
            Type sequence = selector.Body.Type.IsGenericType && selector.Body.Type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? selector.Body.Type
                : selector.Body.Type.GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return source.Provider.CreateQuery(Call(source, "SelectMany", new[] { source.ElementType, sequence.GetGenericArguments()[0] }, Expression.Quote(selector)));
        }

        /// <summary>
        /// CreateOrderedQuery returns the IOrderedQueryable that ThenBy and ThenByDescending
        /// require as their source.
        /// </summary>
        public static IOrderedQueryable OrderBy(IQueryable source, LambdaExpression keySelector) { return source.Provider.CreateOrderedQuery(CallKeyed(source, "OrderBy", keySelector)); }
        public static IOrderedQueryable OrderByDescending(IQueryable source, LambdaExpression keySelector) { return source.Provider.CreateOrderedQuery(CallKeyed(source, "OrderByDescending", keySelector)); }
        /// <summary>
        /// The source expression must already have an ordered type, as an OrderBy result does;
        /// otherwise no ThenBy overload matches.
        /// </summary>
        public static IOrderedQueryable ThenBy(IOrderedQueryable source, LambdaExpression keySelector) { return source.Provider.CreateOrderedQuery(CallKeyed(source, "ThenBy", keySelector)); }
        public static IOrderedQueryable ThenByDescending(IOrderedQueryable source, LambdaExpression keySelector) { return source.Provider.CreateOrderedQuery(CallKeyed(source, "ThenByDescending", keySelector)); }

        #endregion

        #region Operators returning a value

        /// <summary>
        /// The value operators run at once and unbox the result, so the cast must match the
        /// Queryable method's exact return type: int for Count, long for LongCount.
        /// </summary>
        public static bool Any(IQueryable source) { return (bool)Execute(source, Call(source, "Any", new[] { source.ElementType })); }
        public static bool Any(IQueryable source, LambdaExpression predicate) { return (bool)Execute(source, Call(source, "Any", predicate)); }
        public static bool All(IQueryable source, LambdaExpression predicate) { return (bool)Execute(source, Call(source, "All", predicate)); }
        public static int Count(IQueryable source) { return (int)Execute(source, Call(source, "Count", new[] { source.ElementType })); }
        public static int Count(IQueryable source, LambdaExpression predicate) { return (int)Execute(source, Call(source, "Count", predicate)); }
        public static long LongCount(IQueryable source) { return (long)Execute(source, Call(source, "LongCount", new[] { source.ElementType })); }
        public static long LongCount(IQueryable source, LambdaExpression predicate) { return (long)Execute(source, Call(source, "LongCount", predicate)); }
        public static bool Contains(IQueryable source, object item) { return (bool)Execute(source, Call(source, "Contains", new[] { source.ElementType }, Typed(source, item))); }
        public static bool SequenceEqual(IQueryable source, IEnumerable second) { return (bool)Execute(source, Call(source, "SequenceEqual", new[] { source.ElementType }, Sequence(source, second))); }

        /// <summary>
        /// On an in-memory source, First, Last and Single throw InvalidOperationException when
        /// nothing matches. The OrDefault forms return the element default, boxed: null for
        /// reference types, 0 for int.
        /// </summary>
        public static object First(IQueryable source) { return Execute(source, Call(source, "First", new[] { source.ElementType })); }
        public static object First(IQueryable source, LambdaExpression predicate) { return Execute(source, Call(source, "First", predicate)); }
        public static object FirstOrDefault(IQueryable source) { return Execute(source, Call(source, "FirstOrDefault", new[] { source.ElementType })); }
        public static object FirstOrDefault(IQueryable source, LambdaExpression predicate) { return Execute(source, Call(source, "FirstOrDefault", predicate)); }
        public static object Last(IQueryable source) { return Execute(source, Call(source, "Last", new[] { source.ElementType })); }
        public static object Last(IQueryable source, LambdaExpression predicate) { return Execute(source, Call(source, "Last", predicate)); }
        public static object LastOrDefault(IQueryable source) { return Execute(source, Call(source, "LastOrDefault", new[] { source.ElementType })); }
        public static object LastOrDefault(IQueryable source, LambdaExpression predicate) { return Execute(source, Call(source, "LastOrDefault", predicate)); }
        public static object Single(IQueryable source) { return Execute(source, Call(source, "Single", new[] { source.ElementType })); }
        public static object Single(IQueryable source, LambdaExpression predicate) { return Execute(source, Call(source, "Single", predicate)); }
        public static object SingleOrDefault(IQueryable source) { return Execute(source, Call(source, "SingleOrDefault", new[] { source.ElementType })); }
        public static object SingleOrDefault(IQueryable source, LambdaExpression predicate) { return Execute(source, Call(source, "SingleOrDefault", predicate)); }
        /// <summary>
        /// On an in-memory source, an index outside the sequence makes ElementAt throw
        /// ArgumentOutOfRangeException, while ElementAtOrDefault returns the default.
        /// </summary>
        public static object ElementAt(IQueryable source, int index) { return Execute(source, Call(source, "ElementAt", new[] { source.ElementType }, Expression.Constant(index))); }
        public static object ElementAtOrDefault(IQueryable source, int index) { return Execute(source, Call(source, "ElementAtOrDefault", new[] { source.ElementType }, Expression.Constant(index))); }
        /// <summary>
        /// Without a selector the element type is TSource; with one, CallKeyed adds the selector's
        /// result type as TResult.
        /// </summary>
        public static object Max(IQueryable source) { return Execute(source, Call(source, "Max", new[] { source.ElementType })); }
        public static object Max(IQueryable source, LambdaExpression selector) { return Execute(source, CallKeyed(source, "Max", selector)); }
        public static object Min(IQueryable source) { return Execute(source, Call(source, "Min", new[] { source.ElementType })); }
        public static object Min(IQueryable source, LambdaExpression selector) { return Execute(source, CallKeyed(source, "Min", selector)); }
        /// <summary>
        /// With only the element type as type argument, func must take two elements and return one;
        /// an empty in-memory sequence throws InvalidOperationException.
        /// </summary>
        public static object Aggregate(IQueryable source, LambdaExpression func) { return Execute(source, Call(source, "Aggregate", func)); }

        public static object Aggregate(IQueryable source, object seed, LambdaExpression func)
        {
            // The func's result type becomes the accumulator type, and the unwrapped seed is made
            // a constant of that type. On int elements, (long acc, int x) => acc + x selects
            // Aggregate<int, long>, and a seed of boxed int 0 throws ArgumentException.
            return Execute(source, Call(source, "Aggregate", new[] { source.ElementType, func.Body.Type }, Expression.Constant(VallaRel.Common.ClrUtils.UnwrapObject(seed), func.Body.Type), Expression.Quote(func)));
        }

        // Sum and Average over a sequence of numbers (no type arguments) or over a selector.
        public static int SumInt32(IQueryable source) { return (int)Execute(source, Call(source, "Sum", (Type[])null)); }
        /// <summary>
        /// A null type-argument list selects the non-generic overload for the element type, for
        /// example Sum(IQueryable&lt;int&gt;). With a selector, the lambda's result type picks the
        /// overload. The unboxing must match that result: SumInt32 over long elements throws
        /// InvalidCastException.
        /// </summary>
        public static int SumInt32(IQueryable source, LambdaExpression selector) { return (int)Execute(source, Call(source, "Sum", selector)); }
        public static long SumInt64(IQueryable source) { return (long)Execute(source, Call(source, "Sum", (Type[])null)); }
        public static long SumInt64(IQueryable source, LambdaExpression selector) { return (long)Execute(source, Call(source, "Sum", selector)); }
        public static float SumFloat(IQueryable source) { return (float)Execute(source, Call(source, "Sum", (Type[])null)); }
        public static float SumFloat(IQueryable source, LambdaExpression selector) { return (float)Execute(source, Call(source, "Sum", selector)); }
        public static double SumDouble(IQueryable source) { return (double)Execute(source, Call(source, "Sum", (Type[])null)); }
        public static double SumDouble(IQueryable source, LambdaExpression selector) { return (double)Execute(source, Call(source, "Sum", selector)); }
        public static decimal SumDecimal(IQueryable source) { return (decimal)Execute(source, Call(source, "Sum", (Type[])null)); }
        public static decimal SumDecimal(IQueryable source, LambdaExpression selector) { return (decimal)Execute(source, Call(source, "Sum", selector)); }
        /// <summary>
        /// Average yields double over int or long elements, float over float and decimal over
        /// decimal, which the return types follow. An empty non-nullable in-memory sequence throws
        /// InvalidOperationException.
        /// </summary>
        public static double AverageInt32(IQueryable source) { return (double)Execute(source, Call(source, "Average", (Type[])null)); }
        public static double AverageInt32(IQueryable source, LambdaExpression selector) { return (double)Execute(source, Call(source, "Average", selector)); }
        public static double AverageInt64(IQueryable source) { return (double)Execute(source, Call(source, "Average", (Type[])null)); }
        public static double AverageInt64(IQueryable source, LambdaExpression selector) { return (double)Execute(source, Call(source, "Average", selector)); }
        public static float AverageFloat(IQueryable source) { return (float)Execute(source, Call(source, "Average", (Type[])null)); }
        public static float AverageFloat(IQueryable source, LambdaExpression selector) { return (float)Execute(source, Call(source, "Average", selector)); }
        public static double AverageDouble(IQueryable source) { return (double)Execute(source, Call(source, "Average", (Type[])null)); }
        public static double AverageDouble(IQueryable source, LambdaExpression selector) { return (double)Execute(source, Call(source, "Average", selector)); }
        public static decimal AverageDecimal(IQueryable source) { return (decimal)Execute(source, Call(source, "Average", (Type[])null)); }
        public static decimal AverageDecimal(IQueryable source, LambdaExpression selector) { return (decimal)Execute(source, Call(source, "Average", selector)); }

        #endregion
    }

    /// <summary>
    /// Builds the runtime class that ClrDynamicExpression.CreateClass hands out: one public
    /// property per ClrDynamicProperty, made by System.Linq.Dynamic.Core's class factory, which
    /// reuses a class for the same list of names and types.
    /// </summary>
    internal sealed class ClassFactory
    {
        /// <summary>
        /// The single shared instance; the class itself keeps no state.
        /// </summary>
        public static readonly ClassFactory Instance = new ClassFactory();

        private ClassFactory() { }

        public Type GetDynamicClass(object properties)
        {
            // The argument must be an IEnumerable<ClrDynamicProperty>, or the cast throws
            // InvalidCastException. Each entry keeps its name and order and has its Type cast to a
            // framework Type.
            var list = ((IEnumerable<ClrDynamicProperty>)properties).Select(p => new DynamicProperty(p.Name, (Type)p.Type)).ToList();
            return DynamicClassFactory.CreateType(list, true);
        }
    }
}
