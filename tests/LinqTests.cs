/*
 * Exercises the wrapper types for expression trees, dynamic LINQ strings and parallel queries,
 * checking each against a result worked out by hand. The constructor runs again before every test,
 * as xUnit makes a new instance each time. It resets app data and validates the trial licence, so
 * each test runs with a granted licence.
 */
using VallaRel;
using VallaRel.DynamicLinq;
using VallaRel.License;
using VallaRel.Linq.Expressions;
using Xunit;

namespace Tests
{
    public class LinqTests
    {
        public LinqTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void ExpressionTreeIsBuiltCompiledAndCalled()
        {
            // Builds x => x * 6, so invoking the compiled lambda with 7 yields 42.
            var expression = new ExpressionHelper();
            ParameterExpression x = expression.Parameter(typeof(int), "x");
            BinaryExpression body = expression.Multiply(x.AsExpression(), expression.Constant(6).AsExpression());
            // The wrapper parameter is cast to the framework type because the array wrapper is
            // built from framework parameters.
            LambdaExpression lambda = expression.Lambda(body.AsExpression(), new ParameterExpressionArray(new[] { (System.Linq.Expressions.ParameterExpression)x }));
            Assert.Equal(42, lambda.Compile().DynamicInvoke(new object[] { 7 }));
        }

        [Fact]
        public void DynamicQueryFiltersOrdersAndParsesStrings()
        {
            var source = new VallaRel.Linq.IQueryable(System.Linq.Queryable.AsQueryable(new[] { 12, 3, 8, 5 }));
            var queryable = new ClrDynamicQueryable();
            // With @0 = 4 the filter keeps 12, 8 and 5, hence a count of 3. Ordering by the
            // element itself gives 5, 8, 12, so First returns 5.
            var big = queryable.Where(source, "it > @0", new object[] { 4 });
            Assert.Equal(3, queryable.Count(big));
            Assert.Equal(5, queryable.First(queryable.OrderBy(big, "it", new object[0])));

            // Parses a lambda from int to bool, and 8 % 2 is 0, so the call returns true.
            LambdaExpression parsed = new ClrDynamicExpression().ParseLambda(typeof(int), typeof(bool), "it % 2 == 0", new object[0]);
            Assert.Equal(true, parsed.Compile().DynamicInvoke(new object[] { 8 }));
        }

        [Fact]
        public void AParallelQueryWrapperTakesTheElementTypeOfItsQuery()
        {
            var range = System.Linq.ParallelEnumerable.Range(1, 3);
            // T reports the element type of the wrapped query: int for the range, string after the
            // Select.
            Assert.Equal(typeof(int), (System.Type)new VallaRel.Linq.GenericParallelQuery((object)range).T);
            var names = System.Linq.ParallelEnumerable.Select(range, i => "n" + i);
            Assert.Equal(typeof(string), (System.Type)new VallaRel.Linq.GenericParallelQuery((object)names).T);
        }
    }
}
