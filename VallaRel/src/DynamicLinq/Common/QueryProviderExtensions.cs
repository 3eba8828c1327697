/*
 * Thin helpers for building and running LINQ queries. The provider extensions forward to
 * IQueryProvider and cast results to the ordered query interfaces. The AsQueryable and
 * AsEnumerable overloads turn VallaRel wrapper types back into their underlying objects through
 * ClrUtils.UnwrapObject.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace VallaRel.DynamicLinq.Common
{
    internal static class QueryProviderExtensions
    {
        internal static IOrderedQueryable CreateOrderedQuery(this IQueryProvider provider, MethodCallExpression call)
        {
            // The cast throws InvalidCastException when the provider's query does not implement
            // IOrderedQueryable, so the call must produce an ordered query.
            return (IOrderedQueryable)provider.CreateQuery(call);
        }

        internal static IOrderedQueryable<T> CreateOrderedQuery<T>(this IQueryProvider provider, MethodCallExpression call)
        {
            // Uses the non-generic CreateQuery, so T must match the query's element type or the
            // cast fails.
            return (IOrderedQueryable<T>)provider.CreateQuery(call);
        }

        internal static IQueryable<TElement> CreateQuery<TElement>(this IQueryProvider provider, Expression expression)
        {
            // In C# lookup, instance members win over extension methods, so this calls
            // IQueryProvider itself rather than recursing; the same holds for the two methods
            // below.
            return provider.CreateQuery<TElement>(expression);
        }

        internal static IQueryable CreateQuery(this IQueryProvider provider, Expression expression)
        {
            return provider.CreateQuery(expression);
        }

        internal static Object Execute(this IQueryProvider provider, Expression expression)
        {
            return provider.Execute(expression);
        }

        public static IQueryable AsQueryable(this Linq.IQueryable source)
        {
            return (IQueryable)VallaRel.Common.ClrUtils.UnwrapObject(source);
        }

        public static IOrderedQueryable AsQueryable(this Linq.IOrderedQueryable source)
        {
            return (IOrderedQueryable)VallaRel.Common.ClrUtils.UnwrapObject(source);
        }

        public static IOrderedQueryable AsQueryable(this Linq.GenericIOrderedQueryable source)
        {
            return (IOrderedQueryable)VallaRel.Common.ClrUtils.UnwrapObject(source);
        }

        public static IQueryable AsQueryable(this Linq.GenericIQueryable source)
        {
            return (IQueryable)VallaRel.Common.ClrUtils.UnwrapObject(source);
        }

        public static System.Collections.IEnumerable AsEnumerable(this Linq.IQueryable source)
        {
            // Overload resolution picks the Linq.IQueryable version of AsQueryable, and the
            // unwrapped query is returned as a plain enumerable.
            return AsQueryable(source);
        }

        public static System.Collections.IEnumerable AsEnumerable(this Linq.GenericIQueryable source)
        {
            return AsQueryable(source);
        }

        public static System.Collections.IEnumerable AsEnumerable(this VallaRel.Collections.Generic.GenericIEnumerable source)
        {
            return (System.Collections.IEnumerable)VallaRel.Common.ClrUtils.UnwrapObject(source);
        }
    }
}
