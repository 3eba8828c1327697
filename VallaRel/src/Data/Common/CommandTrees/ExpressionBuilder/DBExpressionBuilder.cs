/*
 * Makes the framework's static command-tree factory methods available to COM and script callers as
 * instance members, each with a fixed dispatch ID from 0 to 120 in declaration order. Plain node
 * and metadata arguments cross by explicit conversion. Sequences, loose values and delegates are
 * first passed through ClrUtils.UnwrapObject. Client callbacks are adapted into framework Func
 * delegates that unwrap the client object each time they run. Three generic methods whose type
 * argument is only known at run time (Join with a selector, Select, and SelectMany with a
 * selector) are reached by reflection through the lazily built static _instance handle, which is
 * the only state the class keeps.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Common.CommandTrees;
using VallaRel.Data.Metadata.Edm;


namespace VallaRel.Data.Common.CommandTrees.ExpressionBuilder{
    /// <summary>
    /// Exposes the framework's static DbExpressionBuilder to COM and script clients. Each member
    /// casts the wrapper arguments down to the framework types, calls the static builder, and casts
    /// the result back to the wrapper type, so the framework's own argument checks and exceptions
    /// pass straight through to the caller.
    /// </summary>
    public class DbExpressionBuilder{ 
			 /// <summary>
			 /// Dispatch ID 0. Clients that bind by ID rather than by name depend on these numbers
			 /// not moving, so a new member needs a new number instead of shifting the existing
			 /// ones.
			 /// </summary>
			 [DispId(0)]
        public DbConstantExpression True 
            { 
                get{ 
                     // Returns the framework's shared true constant, cast to the wrapper type.
                     return (DbConstantExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.True;
                }
            } 
			 /// <summary>
			 /// Dispatch ID 1. A Filter whose predicate is this constant yields no rows but keeps
			 /// the input's element type, so it gives an empty result of a known shape.
			 /// </summary>
			 [DispId(1)]
			 public DbConstantExpression False 
            { 
                get{ 
                     // Returns the framework's shared false constant, cast to the wrapper type.
                     return (DbConstantExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.False;
                }
            } 
			 /// <summary>
			 /// Both inputs are bound by the builder itself with generated variable names, so the
			 /// caller never creates bindings here. The binding overload at ID 23 instead takes a
			 /// condition that is already built. A typical callback is (a, b) =&gt;
			 /// Equal(Property(a, "Id"), Property(b, "OwnerId")), and it must produce a Boolean
			 /// expression.
			 /// </summary>
			 [DispId(2)]
			 public DbJoinExpression InnerJoin(DbExpression left, DbExpression right, GenericFunc3 joinCondition) 
            { 
                // The framework needs a Func of two expressions. The wrapper delegate is unwrapped
                // each time the lambda runs, not once before the call, so the builder sees a real
                // delegate while the client object stays live. The builder supplies the left and
                // right inputs as arg1 and arg2.
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.InnerJoin((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg1, arg2) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(joinCondition)).Invoke(arg1, arg2)));
				
            } 
			 /// <summary>
			 /// Worked example: left rows A and B, where A matches two right rows and B matches
			 /// none, give three result rows: A with each of its matches, and B paired with a null
			 /// right side.
			 /// </summary>
			 [DispId(3)]
			 public DbJoinExpression LeftOuterJoin(DbExpression left, DbExpression right, GenericFunc3 joinCondition) 
            { 
                // The condition delegate is adapted in the same way as for InnerJoin. Rows from
                // the left side that have no match are kept.
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.LeftOuterJoin((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg1, arg2) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(joinCondition)).Invoke(arg1, arg2)));
				
            } 
			 /// <summary>
			 /// The pair carries the alias as its key and the expression as its value. GroupBy keys
			 /// and NewRow columns take such pairs, and the alias becomes the column name. For
			 /// example, As(Property(p, "Age"), "Age") gives the pair ("Age", expression).
			 /// </summary>
			 [DispId(4)]
			 public GenericKeyValuePair As(DbExpression value, string alias) 
            { 
                // The framework returns a KeyValuePair struct, which cannot be cast to the wrapper
                // type, so it is boxed and wrapped for COM instead.
                return ClrUtils.Wrap<GenericKeyValuePair>((object)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.As((System.Data.Common.CommandTrees.DbExpression)value, alias));
            } 
			 /// <summary>
			 /// These pairs belong in the aggregates list of GroupBy. Keys and aggregates are cast
			 /// to different pair types there, so an aggregate pair placed in the keys list, or the
			 /// reverse, fails that cast.
			 /// </summary>
			 [DispId(5)]
			 public GenericKeyValuePair As(DbAggregate value, string alias) 
            { 
                // The aggregate alias pair is boxed and wrapped in the same way as the expression
                // overload.
                return ClrUtils.Wrap<GenericKeyValuePair>((object)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.As((System.Data.Common.CommandTrees.DbAggregate)value, alias));
            } 
			 /// <summary>
			 /// The binding gets a generated variable name. Filter, Project, Sort, Skip, the
			 /// quantifiers, the applies and the binding-based joins all take a binding instead of
			 /// a bare expression, so this or BindAs comes first in those call chains.
			 /// </summary>
			 [DispId(6)]
			 public DbExpressionBinding Bind(DbExpression input) 
            { 
                return (DbExpressionBinding)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Bind((System.Data.Common.CommandTrees.DbExpression)input);
            } 
			 /// <summary>
			 /// Same as Bind, except that the caller picks the variable name. This matters when
			 /// other expressions must refer to the variable by a known name.
			 /// </summary>
			 [DispId(7)]
			 public DbExpressionBinding BindAs(DbExpression input, string varName) 
            { 
                return (DbExpressionBinding)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.BindAs((System.Data.Common.CommandTrees.DbExpression)input, varName);
            } 
			 /// <summary>
			 /// A group binding carries two variables: an element variable and a group variable. In
			 /// this class only GroupBy accepts it, so GroupBind or GroupBindAs must run before
			 /// GroupBy.
			 /// </summary>
			 [DispId(8)]
			 public DbGroupExpressionBinding GroupBind(DbExpression input) 
            { 
                return (DbGroupExpressionBinding)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GroupBind((System.Data.Common.CommandTrees.DbExpression)input);
            } 
			 /// <summary>
			 /// varName names the element variable and groupVarName names the group variable, for
			 /// example GroupBindAs(orders, "o", "g").
			 /// </summary>
			 [DispId(9)]
			 public DbGroupExpressionBinding GroupBindAs(DbExpression input, string varName, string groupVarName) 
            { 
                return (DbGroupExpressionBinding)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GroupBindAs((System.Data.Common.CommandTrees.DbExpression)input, varName, groupVarName);
            } 
			 /// <summary>
			 /// The result is an aggregate, not an expression. It reaches GroupBy only after As
			 /// gives it a name, because GroupBy's aggregates list holds name and aggregate pairs.
			 /// </summary>
			 [DispId(10)]
			 public DbFunctionAggregate Aggregate(EdmFunction function, DbExpression argument) 
            { 
                return (DbFunctionAggregate)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Aggregate((System.Data.Metadata.Edm.EdmFunction)function, (System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// The function sees each distinct argument value only once. For example, summing the
			 /// values 3, 3 and 5 gives 8 here, against 11 from Aggregate.
			 /// </summary>
			 [DispId(11)]
			 public DbFunctionAggregate AggregateDistinct(EdmFunction function, DbExpression argument) 
            { 
                return (DbFunctionAggregate)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.AggregateDistinct((System.Data.Metadata.Edm.EdmFunction)function, (System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// The listed variables become the lambda's parameters in the given order. The body
			 /// refers to them through the references that Variable built. The finished lambda is
			 /// applied with Invoke at ID 85 or 86.
			 /// </summary>
			 [DispId(12)]
			 public DbLambda Lambda(DbExpression body, GenericIEnumerable variables) 
            { 
                // The variables collection is unwrapped into the framework enumerable. If the
                // wrapper holds some other element type, the cast fails here.
                return (DbLambda)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Lambda((System.Data.Common.CommandTrees.DbExpression)body, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(variables));
            } 
			 /// <summary>
			 /// This overload takes a typed array wrapper and uses its explicit conversion instead
			 /// of UnwrapObject, so it fits clients that already hold such an array.
			 /// </summary>
			 [DispId(13)]
			 public DbLambda Lambda(DbExpression body, DbVariableReferenceExpressionArray variables) 
            { 
                // The array overload casts directly to the framework array type without
                // unwrapping.
                return (DbLambda)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Lambda((System.Data.Common.CommandTrees.DbExpression)body, (System.Data.Common.CommandTrees.DbVariableReferenceExpression[])variables);
            } 
			 /// <summary>
			 /// The clause sorts in ascending order. Sort and Skip take lists of these clauses
			 /// through their sortOrder argument.
			 /// </summary>
			 [DispId(14)]
			 public DbSortClause ToSortClause(DbExpression key) 
            { 
                return (DbSortClause)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ToSortClause((System.Data.Common.CommandTrees.DbExpression)key);
            } 
			 /// <summary>
			 /// Descending counterpart of ToSortClause. In a sortOrder list it can be mixed with
			 /// ascending clauses.
			 /// </summary>
			 [DispId(15)]
			 public DbSortClause ToSortClauseDescending(DbExpression key) 
            { 
                return (DbSortClause)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ToSortClauseDescending((System.Data.Common.CommandTrees.DbExpression)key);
            } 
			 /// <summary>
			 /// The collation name is handed to the framework unchanged.
			 /// </summary>
			 [DispId(16)]
			 public DbSortClause ToSortClause(DbExpression key, string collation) 
            { 
                return (DbSortClause)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ToSortClause((System.Data.Common.CommandTrees.DbExpression)key, collation);
            } 
			 /// <summary>
			 /// Descending order with a collation name, which is passed on unchanged.
			 /// </summary>
			 [DispId(17)]
			 public DbSortClause ToSortClauseDescending(DbExpression key, string collation) 
            { 
                return (DbSortClause)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ToSortClauseDescending((System.Data.Common.CommandTrees.DbExpression)key, collation);
            } 
			 /// <summary>
			 /// The result is true when the predicate holds for every element of the bound input.
			 /// By the meaning of "for all", an empty input gives true.
			 /// </summary>
			 [DispId(18)]
			 public DbQuantifierExpression All(DbExpressionBinding input, DbExpression predicate) 
            { 
                return (DbQuantifierExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.All((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Data.Common.CommandTrees.DbExpression)predicate);
            } 
			 /// <summary>
			 /// The result is true when at least one element of the bound input satisfies the
			 /// predicate, and false for an empty input.
			 /// </summary>
			 [DispId(19)]
			 public DbQuantifierExpression Any(DbExpressionBinding input, DbExpression predicate) 
            { 
                return (DbQuantifierExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Any((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Data.Common.CommandTrees.DbExpression)predicate);
            } 
			 /// <summary>
			 /// apply is evaluated for each input element and may refer to the input binding's
			 /// variable. Input elements whose apply result is empty drop out of the result.
			 /// </summary>
			 [DispId(20)]
			 public DbApplyExpression CrossApply(DbExpressionBinding input, DbExpressionBinding apply) 
            { 
                return (DbApplyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CrossApply((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Data.Common.CommandTrees.DbExpressionBinding)apply);
            } 
			 /// <summary>
			 /// Unlike CrossApply, input elements whose apply result is empty are kept, paired with
			 /// a null applied part.
			 /// </summary>
			 [DispId(21)]
			 public DbApplyExpression OuterApply(DbExpressionBinding input, DbExpressionBinding apply) 
            { 
                return (DbApplyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OuterApply((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Data.Common.CommandTrees.DbExpressionBinding)apply);
            } 
			 /// <summary>
			 /// Each combination of the inputs' elements becomes one result row. For example,
			 /// inputs of 3, 4 and 2 rows give 3 × 4 × 2 = 24 rows.
			 /// </summary>
			 [DispId(22)]
			 public DbCrossJoinExpression CrossJoin(GenericIEnumerable inputs) 
            { 
                // The inputs are unwrapped into an enumerable of bindings, and each one becomes a
                // side of the cross join.
                return (DbCrossJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CrossJoin((System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpressionBinding>)ClrUtils.UnwrapObject(inputs));
            } 
			 /// <summary>
			 /// The condition must already refer to the variables of left and right. So the call
			 /// order is: bind both inputs with Bind or BindAs, build the condition from their
			 /// variables, then call this method.
			 /// </summary>
			 [DispId(23)]
			 public DbJoinExpression InnerJoin(DbExpressionBinding left, DbExpressionBinding right, DbExpression joinCondition) 
            { 
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.InnerJoin((System.Data.Common.CommandTrees.DbExpressionBinding)left, (System.Data.Common.CommandTrees.DbExpressionBinding)right, (System.Data.Common.CommandTrees.DbExpression)joinCondition);
            } 
			 /// <summary>
			 /// Uses the same call order as the binding InnerJoin. Left rows without a match are
			 /// kept, with a null right side.
			 /// </summary>
			 [DispId(24)]
			 public DbJoinExpression LeftOuterJoin(DbExpressionBinding left, DbExpressionBinding right, DbExpression joinCondition) 
            { 
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.LeftOuterJoin((System.Data.Common.CommandTrees.DbExpressionBinding)left, (System.Data.Common.CommandTrees.DbExpressionBinding)right, (System.Data.Common.CommandTrees.DbExpression)joinCondition);
            } 
			 /// <summary>
			 /// Unmatched rows from either side are kept. For example, left {A, B} and right {B, C}
			 /// joined on equal keys give (A, null), (B, B) and (null, C).
			 /// </summary>
			 [DispId(25)]
			 public DbJoinExpression FullOuterJoin(DbExpressionBinding left, DbExpressionBinding right, DbExpression joinCondition) 
            { 
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.FullOuterJoin((System.Data.Common.CommandTrees.DbExpressionBinding)left, (System.Data.Common.CommandTrees.DbExpressionBinding)right, (System.Data.Common.CommandTrees.DbExpression)joinCondition);
            } 
			 /// <summary>
			 /// The predicate refers to the input binding's variable, and only rows for which it
			 /// evaluates to true remain.
			 /// </summary>
			 [DispId(26)]
			 public DbFilterExpression Filter(DbExpressionBinding input, DbExpression predicate) 
            { 
                return (DbFilterExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Filter((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Data.Common.CommandTrees.DbExpression)predicate);
            } 
			 /// <summary>
			 /// input must come from GroupBind or GroupBindAs. The keys are normally built with As
			 /// over expressions, and the aggregates with As over the results of Aggregate or
			 /// AggregateDistinct.
			 /// </summary>
			 [DispId(27)]
			 public DbGroupByExpression GroupBy(DbGroupExpressionBinding input, GenericIEnumerable keys, GenericIEnumerable aggregates) 
            { 
                // Keys and aggregates must each unwrap into name-keyed pairs. These names become
                // the columns of the result row.
                return (DbGroupByExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GroupBy((System.Data.Common.CommandTrees.DbGroupExpressionBinding)input, (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>>)ClrUtils.UnwrapObject(keys), (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbAggregate>>)ClrUtils.UnwrapObject(aggregates));
            } 
			 /// <summary>
			 /// The projection refers to the binding's variable and is evaluated once per input
			 /// element. For example, a NewRow of two columns yields rows of two columns.
			 /// </summary>
			 [DispId(28)]
			 public DbProjectExpression Project(DbExpressionBinding input, DbExpression projection) 
            { 
                return (DbProjectExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Project((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Data.Common.CommandTrees.DbExpression)projection);
            } 
			 /// <summary>
			 /// Skipping needs an ordering, so this overload takes the sort clauses with the count.
			 /// Worked example: sort by Id, skip Constant(20), then Limit with 10 gives rows 21 to
			 /// 30, the third page of ten.
			 /// </summary>
			 [DispId(29)]
			 public DbSkipExpression Skip(DbExpressionBinding input, GenericIEnumerable sortOrder, DbExpression count) 
            { 
                // sortOrder must unwrap into sort clauses. The count expression is passed through
                // as it is.
                return (DbSkipExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Skip((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbSortClause>)ClrUtils.UnwrapObject(sortOrder), (System.Data.Common.CommandTrees.DbExpression)count);
            } 
			 /// <summary>
			 /// The first clause in sortOrder has the highest precedence, and later clauses only
			 /// break ties left by the earlier ones.
			 /// </summary>
			 [DispId(30)]
			 public DbSortExpression Sort(DbExpressionBinding input, GenericIEnumerable sortOrder) 
            { 
                // sortOrder must unwrap into an enumerable of DbSortClause.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Sort((System.Data.Common.CommandTrees.DbExpressionBinding)input, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbSortClause>)ClrUtils.UnwrapObject(sortOrder));
            } 
			 /// <summary>
			 /// A null literal carries no type of its own, so the caller supplies one. An example
			 /// is an else branch of Case that must match the type of the then branches.
			 /// </summary>
			 [DispId(31)]
			 public DbNullExpression Null(TypeUsage nullType) 
            { 
                return (DbNullExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Null((System.Data.Metadata.Edm.TypeUsage)nullType);
            } 
			 /// <summary>
			 /// The framework infers the constant's type from the unwrapped CLR value. For example,
			 /// an Int32 value gives an integer-typed constant, and values with no matching
			 /// primitive type are rejected.
			 /// </summary>
			 [DispId(32)]
			 public DbConstantExpression Constant(object value) 
            { 
                // The value is unwrapped first so that a wrapped CLR object arrives as its
                // underlying value, and the framework infers the constant's type from it.
                return (DbConstantExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Constant(ClrUtils.UnwrapObject(value));
            } 
			 /// <summary>
			 /// The body has the same shape as the object overload. The separate signature lets
			 /// late-bound callers that hold a ClrObject resolve to a distinct dispatch ID.
			 /// </summary>
			 [DispId(33)]
			 public DbConstantExpression Constant(ClrObject value) 
            { 
                // A ClrObject value is unwrapped to the object it holds.
                return (DbConstantExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Constant(ClrUtils.UnwrapObject(value));
            } 
			 /// <summary>
			 /// Use this overload when the inferred type is not the one wanted, for example to give
			 /// a decimal constant specific facets through constantType.
			 /// </summary>
			 [DispId(34)]
			 public DbConstantExpression Constant(TypeUsage constantType, object value) 
            { 
                // The value is unwrapped and checked against the given constantType by the
                // framework.
                return (DbConstantExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Constant((System.Data.Metadata.Edm.TypeUsage)constantType, ClrUtils.UnwrapObject(value));
            } 
			 /// <summary>
			 /// ClrObject counterpart of the typed Constant, with the same type check by the
			 /// framework.
			 /// </summary>
			 [DispId(35)]
			 public DbConstantExpression Constant(TypeUsage constantType, ClrObject value) 
            { 
                // The ClrObject is unwrapped before the typed constant is built.
                return (DbConstantExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Constant((System.Data.Metadata.Edm.TypeUsage)constantType, ClrUtils.UnwrapObject(value));
            } 
			 /// <summary>
			 /// The result refers to a named command parameter of the given type. Its value is not
			 /// part of the tree and is supplied when the command runs.
			 /// </summary>
			 [DispId(36)]
			 public DbParameterReferenceExpression Parameter(TypeUsage type, string name) 
            { 
                return (DbParameterReferenceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Parameter((System.Data.Metadata.Edm.TypeUsage)type, name);
            } 
			 /// <summary>
			 /// Builds a free variable reference. Pass the result both inside a lambda body and in
			 /// the variables list given to Lambda, so that the body's references are bound.
			 /// </summary>
			 [DispId(37)]
			 public DbVariableReferenceExpression Variable(TypeUsage type, string name) 
            { 
                return (DbVariableReferenceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Variable((System.Data.Metadata.Edm.TypeUsage)type, name);
            } 
			 /// <summary>
			 /// The result reads every element of the entity set. It is usually the first input
			 /// handed to Bind or BindAs.
			 /// </summary>
			 [DispId(38)]
			 public DbScanExpression Scan(EntitySetBase targetSet) 
            { 
                return (DbScanExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Scan((System.Data.Metadata.Edm.EntitySetBase)targetSet);
            } 
			 /// <summary>
			 /// Both operands must be Boolean expressions.
			 /// </summary>
			 [DispId(39)]
			 public DbAndExpression And(DbExpression left, DbExpression right) 
            { 
                return (DbAndExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.And((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Both operands must be Boolean expressions.
			 /// </summary>
			 [DispId(40)]
			 public DbOrExpression Or(DbExpression left, DbExpression right) 
            { 
                return (DbOrExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Or((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// The argument must be a Boolean expression.
			 /// </summary>
			 [DispId(41)]
			 public DbNotExpression Not(DbExpression argument) 
            { 
                return (DbNotExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Not((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Both operands must be numeric, and the framework derives the result type from their
			 /// types.
			 /// </summary>
			 [DispId(42)]
			 public DbArithmeticExpression Divide(DbExpression left, DbExpression right) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Divide((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Subtracts right from left. Operand rules are the same as for Divide.
			 /// </summary>
			 [DispId(43)]
			 public DbArithmeticExpression Minus(DbExpression left, DbExpression right) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Minus((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Gives the remainder of left divided by right. Operand rules are the same as for
			 /// Divide.
			 /// </summary>
			 [DispId(44)]
			 public DbArithmeticExpression Modulo(DbExpression left, DbExpression right) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Modulo((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Numeric product of the two operands.
			 /// </summary>
			 [DispId(45)]
			 public DbArithmeticExpression Multiply(DbExpression left, DbExpression right) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Multiply((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Numeric sum of the two operands.
			 /// </summary>
			 [DispId(46)]
			 public DbArithmeticExpression Plus(DbExpression left, DbExpression right) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Plus((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Builds a one-argument arithmetic node that negates a numeric argument.
			 /// </summary>
			 [DispId(47)]
			 public DbArithmeticExpression UnaryMinus(DbExpression argument) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.UnaryMinus((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Like UnaryMinus, this returns a one-argument arithmetic node over a numeric
			 /// argument.
			 /// </summary>
			 [DispId(48)]
			 public DbArithmeticExpression Negate(DbExpression argument) 
            { 
                return (DbArithmeticExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Negate((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// The operands must have types that can be compared for equality. To test for null,
			 /// use IsNull.
			 /// </summary>
			 [DispId(49)]
			 public DbComparisonExpression Equal(DbExpression left, DbExpression right) 
            { 
                return (DbComparisonExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Equal((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Negated equality comparison, with the same operand rules as Equal.
			 /// </summary>
			 [DispId(50)]
			 public DbComparisonExpression NotEqual(DbExpression left, DbExpression right) 
            { 
                return (DbComparisonExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.NotEqual((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Ordered comparisons need operand types that have an order, such as numbers, strings
			 /// or dates.
			 /// </summary>
			 [DispId(51)]
			 public DbComparisonExpression GreaterThan(DbExpression left, DbExpression right) 
            { 
                return (DbComparisonExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GreaterThan((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Ordered comparison, with the same operand rules as GreaterThan.
			 /// </summary>
			 [DispId(52)]
			 public DbComparisonExpression LessThan(DbExpression left, DbExpression right) 
            { 
                return (DbComparisonExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.LessThan((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Ordered comparison, with the same operand rules as GreaterThan.
			 /// </summary>
			 [DispId(53)]
			 public DbComparisonExpression GreaterThanOrEqual(DbExpression left, DbExpression right) 
            { 
                return (DbComparisonExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GreaterThanOrEqual((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Ordered comparison, with the same operand rules as GreaterThan.
			 /// </summary>
			 [DispId(54)]
			 public DbComparisonExpression LessThanOrEqual(DbExpression left, DbExpression right) 
            { 
                return (DbComparisonExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.LessThanOrEqual((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Tests the argument for null and gives a Boolean result.
			 /// </summary>
			 [DispId(55)]
			 public DbIsNullExpression IsNull(DbExpression argument) 
            { 
                return (DbIsNullExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.IsNull((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// The pattern uses the usual LIKE wildcards, where % matches any run of characters
			 /// and _ matches a single character.
			 /// </summary>
			 [DispId(56)]
			 public DbLikeExpression Like(DbExpression argument, DbExpression pattern) 
            { 
                return (DbLikeExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Like((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Common.CommandTrees.DbExpression)pattern);
            } 
			 /// <summary>
			 /// The escape character lets the pattern match a literal wildcard. For example, with
			 /// escape "!" the pattern "50!%" matches the text "50%" and nothing longer.
			 /// </summary>
			 [DispId(57)]
			 public DbLikeExpression Like(DbExpression argument, DbExpression pattern, DbExpression escape) 
            { 
                return (DbLikeExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Like((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Common.CommandTrees.DbExpression)pattern, (System.Data.Common.CommandTrees.DbExpression)escape);
            } 
			 /// <summary>
			 /// The framework rejects conversions that are not allowed between the argument's type
			 /// and toType.
			 /// </summary>
			 [DispId(58)]
			 public DbCastExpression CastTo(DbExpression argument, TypeUsage toType) 
            { 
                return (DbCastExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CastTo((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Metadata.Edm.TypeUsage)toType);
            } 
			 /// <summary>
			 /// The argument is viewed as the given derived type. Instances that are not of that
			 /// type produce null.
			 /// </summary>
			 [DispId(59)]
			 public DbTreatExpression TreatAs(DbExpression argument, TypeUsage treatType) 
            { 
                return (DbTreatExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.TreatAs((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Metadata.Edm.TypeUsage)treatType);
            } 
			 /// <summary>
			 /// Keeps the elements of the given type and of its subtypes. For example, over people
			 /// that include employees, OfType(Person) keeps both kinds.
			 /// </summary>
			 [DispId(60)]
			 public DbOfTypeExpression OfType(DbExpression argument, TypeUsage type) 
            { 
                return (DbOfTypeExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OfType((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Metadata.Edm.TypeUsage)type);
            } 
			 /// <summary>
			 /// Keeps only elements whose type is exactly the given type. In the same example,
			 /// OfTypeOnly(Person) drops the employees.
			 /// </summary>
			 [DispId(61)]
			 public DbOfTypeExpression OfTypeOnly(DbExpression argument, TypeUsage type) 
            { 
                return (DbOfTypeExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OfTypeOnly((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Metadata.Edm.TypeUsage)type);
            } 
			 /// <summary>
			 /// Boolean test that also accepts subtypes, matching OfType.
			 /// </summary>
			 [DispId(62)]
			 public DbIsOfExpression IsOf(DbExpression argument, TypeUsage type) 
            { 
                return (DbIsOfExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.IsOf((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Metadata.Edm.TypeUsage)type);
            } 
			 /// <summary>
			 /// Boolean test for the exact type only, matching OfTypeOnly.
			 /// </summary>
			 [DispId(63)]
			 public DbIsOfExpression IsOfOnly(DbExpression argument, TypeUsage type) 
            { 
                return (DbIsOfExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.IsOfOnly((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Metadata.Edm.TypeUsage)type);
            } 
			 /// <summary>
			 /// Turns a reference into the entity it points to. GetEntityRef goes the other way.
			 /// </summary>
			 [DispId(64)]
			 public DbDerefExpression Deref(DbExpression argument) 
            { 
                return (DbDerefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Deref((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Turns an entity into a reference to it, the inverse of Deref.
			 /// </summary>
			 [DispId(65)]
			 public DbEntityRefExpression GetEntityRef(DbExpression argument) 
            { 
                return (DbEntityRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GetEntityRef((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// The number of key values must equal the number of key members. For example, a key
			 /// with two parts needs two values.
			 /// </summary>
			 [DispId(66)]
			 public DbRefExpression CreateRef(EntitySet entitySet, GenericIEnumerable keyValues) 
            { 
                // The key values are unwrapped into an enumerable of expressions, in the order of
                // the entity key members.
                return (DbRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CreateRef((System.Data.Metadata.Edm.EntitySet)entitySet, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(keyValues));
            } 
			 /// <summary>
			 /// Array form of CreateRef. It uses the array wrapper's explicit conversion instead of
			 /// UnwrapObject.
			 /// </summary>
			 [DispId(67)]
			 public DbRefExpression CreateRef(EntitySet entitySet, DbExpressionArray keyValues) 
            { 
                return (DbRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CreateRef((System.Data.Metadata.Edm.EntitySet)entitySet, (System.Data.Common.CommandTrees.DbExpression[])keyValues);
            } 
			 /// <summary>
			 /// entityType lets the reference name a type derived from the entity set's element
			 /// type.
			 /// </summary>
			 [DispId(68)]
			 public DbRefExpression CreateRef(EntitySet entitySet, EntityType entityType, GenericIEnumerable keyValues) 
            { 
                // This overload adds an explicit entityType; the key values are unwrapped in the
                // same way.
                return (DbRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CreateRef((System.Data.Metadata.Edm.EntitySet)entitySet, (System.Data.Metadata.Edm.EntityType)entityType, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(keyValues));
            } 
			 /// <summary>
			 /// Array form of the typed CreateRef.
			 /// </summary>
			 [DispId(69)]
			 public DbRefExpression CreateRef(EntitySet entitySet, EntityType entityType, DbExpressionArray keyValues) 
            { 
                return (DbRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CreateRef((System.Data.Metadata.Edm.EntitySet)entitySet, (System.Data.Metadata.Edm.EntityType)entityType, (System.Data.Common.CommandTrees.DbExpression[])keyValues);
            } 
			 /// <summary>
			 /// keyRow is a single row expression whose columns supply the key, instead of separate
			 /// key values.
			 /// </summary>
			 [DispId(70)]
			 public DbRefExpression RefFromKey(EntitySet entitySet, DbExpression keyRow) 
            { 
                return (DbRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.RefFromKey((System.Data.Metadata.Edm.EntitySet)entitySet, (System.Data.Common.CommandTrees.DbExpression)keyRow);
            } 
			 /// <summary>
			 /// Typed form of RefFromKey, with the entity type passed last.
			 /// </summary>
			 [DispId(71)]
			 public DbRefExpression RefFromKey(EntitySet entitySet, DbExpression keyRow, EntityType entityType) 
            { 
                return (DbRefExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.RefFromKey((System.Data.Metadata.Edm.EntitySet)entitySet, (System.Data.Common.CommandTrees.DbExpression)keyRow, (System.Data.Metadata.Edm.EntityType)entityType);
            } 
			 /// <summary>
			 /// Gives back the key row of a reference, the inverse of RefFromKey.
			 /// </summary>
			 [DispId(72)]
			 public DbRefKeyExpression GetRefKey(DbExpression argument) 
            { 
                return (DbRefKeyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.GetRefKey((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Follows a relationship from the fromEnd member to the toEnd member, starting at
			 /// navigateFrom.
			 /// </summary>
			 [DispId(73)]
			 public DbRelationshipNavigationExpression Navigate(DbExpression navigateFrom, RelationshipEndMember fromEnd, RelationshipEndMember toEnd) 
            { 
                return (DbRelationshipNavigationExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Navigate((System.Data.Common.CommandTrees.DbExpression)navigateFrom, (System.Data.Metadata.Edm.RelationshipEndMember)fromEnd, (System.Data.Metadata.Edm.RelationshipEndMember)toEnd);
            } 
			 /// <summary>
			 /// Here the ends are named by string within the relationship type, and navigateFrom
			 /// comes last, unlike the ID 73 overload where it comes first.
			 /// </summary>
			 [DispId(74)]
			 public DbRelationshipNavigationExpression Navigate(RelationshipType type, string fromEndName, string toEndName, DbExpression navigateFrom) 
            { 
                return (DbRelationshipNavigationExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Navigate((System.Data.Metadata.Edm.RelationshipType)type, fromEndName, toEndName, (System.Data.Common.CommandTrees.DbExpression)navigateFrom);
            } 
			 /// <summary>
			 /// Removes duplicate elements from a collection argument.
			 /// </summary>
			 [DispId(75)]
			 public DbDistinctExpression Distinct(DbExpression argument) 
            { 
                return (DbDistinctExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Distinct((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Turns a collection into its single element.
			 /// </summary>
			 [DispId(76)]
			 public DbElementExpression Element(DbExpression argument) 
            { 
                return (DbElementExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Element((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Boolean test that is true when the collection has no elements.
			 /// </summary>
			 [DispId(77)]
			 public DbIsEmptyExpression IsEmpty(DbExpression argument) 
            { 
                return (DbIsEmptyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.IsEmpty((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// Keeps the left elements that are absent from right. For example, {1, 2, 3} and {2}
			 /// give {1, 3}.
			 /// </summary>
			 [DispId(78)]
			 public DbExceptExpression Except(DbExpression left, DbExpression right) 
            { 
                return (DbExceptExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Except((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Keeps the elements found in both sides. For example, {1, 2, 3} and {2, 3, 4} give
			 /// {2, 3}.
			 /// </summary>
			 [DispId(79)]
			 public DbIntersectExpression Intersect(DbExpression left, DbExpression right) 
            { 
                return (DbIntersectExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Intersect((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// Keeps duplicates. For example, {1, 2} and {2, 3} give {1, 2, 2, 3}, while Union at
			 /// ID 120 gives {1, 2, 3}.
			 /// </summary>
			 [DispId(80)]
			 public DbUnionAllExpression UnionAll(DbExpression left, DbExpression right) 
            { 
                return (DbUnionAllExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.UnionAll((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            } 
			 /// <summary>
			 /// count is an expression, for example Constant(10), and the result holds at most that
			 /// many elements of argument.
			 /// </summary>
			 [DispId(81)]
			 public DbLimitExpression Limit(DbExpression argument, DbExpression count) 
            { 
                return (DbLimitExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Limit((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Common.CommandTrees.DbExpression)count);
            } 
			 /// <summary>
			 /// The first when clause that is true picks the result. For example, with when [x &gt;
			 /// 10, x &gt; 5], then ["big", "mid"] and else "small", x = 7 gives "mid", x = 12
			 /// gives "big" and x = 3 gives "small".
			 /// </summary>
			 [DispId(82)]
			 public DbCaseExpression Case(GenericIEnumerable whenExpressions, GenericIEnumerable thenExpressions, DbExpression elseExpression) 
            { 
                // The when and then sequences are unwrapped separately and paired by position, so
                // they must have the same length.
                return (DbCaseExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Case((System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(whenExpressions), (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(thenExpressions), (System.Data.Common.CommandTrees.DbExpression)elseExpression);
            } 
			 /// <summary>
			 /// The arguments are matched to the function's parameters by position.
			 /// </summary>
			 [DispId(83)]
			 public DbFunctionExpression Invoke(EdmFunction function, GenericIEnumerable arguments) 
            { 
                // The arguments are unwrapped into the framework enumerable.
                return (DbFunctionExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Invoke((System.Data.Metadata.Edm.EdmFunction)function, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(arguments));
            } 
			 /// <summary>
			 /// Array form of the function Invoke, using the array wrapper's explicit conversion.
			 /// </summary>
			 [DispId(84)]
			 public DbFunctionExpression Invoke(EdmFunction function, DbExpressionArray arguments) 
            { 
                return (DbFunctionExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Invoke((System.Data.Metadata.Edm.EdmFunction)function, (System.Data.Common.CommandTrees.DbExpression[])arguments);
            } 
			 /// <summary>
			 /// The result applies the lambda built by Lambda to these arguments.
			 /// </summary>
			 [DispId(85)]
			 public DbLambdaExpression Invoke(DbLambda lambda, GenericIEnumerable arguments) 
            { 
                // The arguments are unwrapped and matched by position to the lambda's variables.
                return (DbLambdaExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Invoke((System.Data.Common.CommandTrees.DbLambda)lambda, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(arguments));
            } 
			 /// <summary>
			 /// Array form of the lambda Invoke.
			 /// </summary>
			 [DispId(86)]
			 public DbLambdaExpression Invoke(DbLambda lambda, DbExpressionArray arguments) 
            { 
                return (DbLambdaExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Invoke((System.Data.Common.CommandTrees.DbLambda)lambda, (System.Data.Common.CommandTrees.DbExpression[])arguments);
            } 
			 /// <summary>
			 /// Builds an instance of instanceType from the given arguments.
			 /// </summary>
			 [DispId(87)]
			 public DbNewInstanceExpression New(TypeUsage instanceType, GenericIEnumerable arguments) 
            { 
                // The constructor arguments are unwrapped in the order of the type's members.
                return (DbNewInstanceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.New((System.Data.Metadata.Edm.TypeUsage)instanceType, (System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(arguments));
            } 
			 /// <summary>
			 /// Array form of New.
			 /// </summary>
			 [DispId(88)]
			 public DbNewInstanceExpression New(TypeUsage instanceType, DbExpressionArray arguments) 
            { 
                return (DbNewInstanceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.New((System.Data.Metadata.Edm.TypeUsage)instanceType, (System.Data.Common.CommandTrees.DbExpression[])arguments);
            } 
			 /// <summary>
			 /// The element type is inferred from the elements, so at least one element is needed.
			 /// For an empty collection, use NewEmptyCollection.
			 /// </summary>
			 [DispId(89)]
			 public DbNewInstanceExpression NewCollection(GenericIEnumerable elements) 
            { 
                // The elements are unwrapped, and the collection type is inferred from them.
                return (DbNewInstanceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.NewCollection((System.Collections.Generic.IEnumerable<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(elements));
            } 
			 /// <summary>
			 /// Array form of NewCollection, with the same inference from the elements.
			 /// </summary>
			 [DispId(90)]
			 public DbNewInstanceExpression NewCollection(DbExpressionArray elements) 
            { 
                return (DbNewInstanceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.NewCollection((System.Data.Common.CommandTrees.DbExpression[])elements);
            } 
			 /// <summary>
			 /// The collection type is given directly, so no elements are needed to infer it.
			 /// </summary>
			 [DispId(91)]
			 public DbNewInstanceExpression NewEmptyCollection(TypeUsage collectionType) 
            { 
                return (DbNewInstanceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.NewEmptyCollection((System.Data.Metadata.Edm.TypeUsage)collectionType);
            } 
			 /// <summary>
			 /// For example, the pairs ("Id", x) and ("Name", y) give a row with the two columns Id
			 /// and Name.
			 /// </summary>
			 [DispId(92)]
			 public DbNewInstanceExpression NewRow(GenericIEnumerable columnValues) 
            { 
                // The column values must unwrap into name-keyed pairs, and each name becomes a row
                // column.
                return (DbNewInstanceExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.NewRow((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>>)ClrUtils.UnwrapObject(columnValues));
            } 
			 /// <summary>
			 /// Reads a declared property of instance, chosen by its metadata object.
			 /// </summary>
			 [DispId(93)]
			 public DbPropertyExpression Property(DbExpression instance, EdmProperty propertyMetadata) 
            { 
                return (DbPropertyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Property((System.Data.Common.CommandTrees.DbExpression)instance, (System.Data.Metadata.Edm.EdmProperty)propertyMetadata);
            } 
			 /// <summary>
			 /// Follows a navigation property of instance.
			 /// </summary>
			 [DispId(94)]
			 public DbPropertyExpression Property(DbExpression instance, NavigationProperty navigationProperty) 
            { 
                return (DbPropertyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Property((System.Data.Common.CommandTrees.DbExpression)instance, (System.Data.Metadata.Edm.NavigationProperty)navigationProperty);
            } 
			 /// <summary>
			 /// Reads the relationship end member of instance.
			 /// </summary>
			 [DispId(95)]
			 public DbPropertyExpression Property(DbExpression instance, RelationshipEndMember relationshipEnd) 
            { 
                return (DbPropertyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Property((System.Data.Common.CommandTrees.DbExpression)instance, (System.Data.Metadata.Edm.RelationshipEndMember)relationshipEnd);
            } 
			 /// <summary>
			 /// The property name is resolved against instance's type when the builder is called,
			 /// so an unknown name fails then rather than later.
			 /// </summary>
			 [DispId(96)]
			 public DbPropertyExpression Property(DbExpression instance, string propertyName) 
            { 
                return (DbPropertyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Property((System.Data.Common.CommandTrees.DbExpression)instance, propertyName);
            } 
			 /// <summary>
			 /// The builder creates its own binding over source. As with the binding overload, an
			 /// empty source gives true.
			 /// </summary>
			 [DispId(97)]
			 public DbQuantifierExpression All(DbExpression source, GenericFunc2 predicate) 
            { 
                // The predicate is unwrapped inside the lambda every time the builder invokes it,
                // and arg is the variable the builder binds to each element of source.
                return (DbQuantifierExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.All((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(predicate)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Tests source for at least one element.
			 /// </summary>
			 [DispId(98)]
			 public DbExpression Any(DbExpression source) 
            { 
                // The declared return type is the base DbExpression because the framework result
                // is not a single fixed node type.
                return (DbExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Any((System.Data.Common.CommandTrees.DbExpression)source);
            } 
			 /// <summary>
			 /// Tests argument for at least one element, like the one-argument Any.
			 /// </summary>
			 [DispId(99)]
			 public DbExpression Exists(DbExpression argument) 
            { 
                // Returns the base DbExpression type, in the same way as Any without a predicate.
                return (DbExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Exists((System.Data.Common.CommandTrees.DbExpression)argument);
            } 
			 /// <summary>
			 /// The result is true when at least one element of source satisfies the predicate, and
			 /// false for an empty source.
			 /// </summary>
			 [DispId(100)]
			 public DbQuantifierExpression Any(DbExpression source, GenericFunc2 predicate) 
            { 
                // The predicate is adapted in the same way as for All.
                return (DbQuantifierExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Any((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(predicate)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// A typical callback is c =&gt; As(Property(c, "Orders"), "orders"), where the name
			 /// "orders" becomes the applied variable.
			 /// </summary>
			 [DispId(101)]
			 public DbApplyExpression CrossApply(DbExpression source, GenericFunc2 apply) 
            { 
                // The apply delegate must return a KeyValuePair of a name and an expression,
                // because the builder uses the name as the variable for the applied part. Any
                // other return type fails the cast inside the lambda at invocation time.
                return (DbApplyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.CrossApply((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression,System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression,System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>>)ClrUtils.UnwrapObject(apply)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Input elements with empty applied results are kept and paired with null.
			 /// </summary>
			 [DispId(102)]
			 public DbApplyExpression OuterApply(DbExpression source, GenericFunc2 apply) 
            { 
                // The apply delegate has the same name-and-expression contract as CrossApply.
                // Source elements that have no applied results are still kept.
                return (DbApplyExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OuterApply((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression,System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression,System.Collections.Generic.KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>>)ClrUtils.UnwrapObject(apply)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Both inputs are bound by the builder, as in the delegate InnerJoin.
			 /// </summary>
			 [DispId(103)]
			 public DbJoinExpression FullOuterJoin(DbExpression left, DbExpression right, GenericFunc3 joinCondition) 
            { 
                // The condition delegate is adapted in the same way as for InnerJoin, with
                // unmatched rows kept on both sides.
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.FullOuterJoin((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg1, arg2) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(joinCondition)).Invoke(arg1, arg2)));
				
            } 
			 /// <summary>
			 /// For example, outerKey c =&gt; Property(c, "Id") with innerKey o =&gt; Property(o,
			 /// "CustomerId") joins customers to their orders.
			 /// </summary>
			 [DispId(104)]
			 public DbJoinExpression Join(DbExpression outer, DbExpression inner, GenericFunc2 outerKey, GenericFunc2 innerKey) 
            { 
                // The outer and inner key selectors are each wrapped in their own lambda and
                // unwrapped when the builder calls them. The builder compares the two keys for
                // equality to form the join condition.
                return (DbJoinExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Join((System.Data.Common.CommandTrees.DbExpression)outer, (System.Data.Common.CommandTrees.DbExpression)inner,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(outerKey)).Invoke(arg)),(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(innerKey)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// The selector receives the outer and inner element variables and builds one result
			 /// element per matched pair. TSelector is the type that selector produces.
			 /// </summary>
			 [DispId(105)]
			 public DbProjectExpression Join(Type TSelector, DbExpression outer, DbExpression inner, GenericFunc2 outerKey, GenericFunc2 innerKey, GenericFunc3 selector) 
            { 
                // The selector's result type comes from the client as a Type, and C# cannot name
                // that type at compile time, so the generic Join is chosen by reflection. The open
                // Func<,> and Func<,,> entries pick the overload by its shape rather than by
                // closed delegate types. outer and inner are passed as they are, while the three
                // key and selector delegates are unwrapped before the call.
                return _instance.InvokeGenericMethod<DbProjectExpression>("Join", ClrUtils.CreateTypeArray(new System.Type[]{TSelector}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Data.Common.CommandTrees.DbExpression), typeof(System.Data.Common.CommandTrees.DbExpression), typeof(System.Func<,>), typeof(System.Func<,>), typeof(System.Func<,,>)}), new object[]{outer, inner, ClrUtils.UnwrapObject(outerKey), ClrUtils.UnwrapObject(innerKey), ClrUtils.UnwrapObject(selector)});
            } 
			 /// <summary>
			 /// Sorts source in ascending order of the key that the callback builds.
			 /// </summary>
			 [DispId(106)]
			 public DbSortExpression OrderBy(DbExpression source, GenericFunc2 sortKey) 
            { 
                // The sort key delegate is unwrapped and invoked once for the element variable
                // that the builder binds over source.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OrderBy((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Ascending sort with a collation name, which is passed on unchanged.
			 /// </summary>
			 [DispId(107)]
			 public DbSortExpression OrderBy(DbExpression source, GenericFunc2 sortKey, string collation) 
            { 
                // The collation string is passed through unchanged to the framework, which checks
                // it.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OrderBy((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)), collation);
				
            } 
			 /// <summary>
			 /// Descending counterpart of OrderBy.
			 /// </summary>
			 [DispId(108)]
			 public DbSortExpression OrderByDescending(DbExpression source, GenericFunc2 sortKey) 
            { 
                // The sort key is adapted in the same way as for OrderBy, but sorts in descending
                // order.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OrderByDescending((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Descending sort with a collation name, which is passed on unchanged.
			 /// </summary>
			 [DispId(109)]
			 public DbSortExpression OrderByDescending(DbExpression source, GenericFunc2 sortKey, string collation) 
            { 
                // The collation string is passed through unchanged.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.OrderByDescending((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)), collation);
				
            } 
			 /// <summary>
			 /// The projection callback receives the element variable, and its result becomes each
			 /// output element.
			 /// </summary>
			 [DispId(110)]
			 public DbProjectExpression Select(Type TProjection, DbExpression source, GenericFunc2 projection) 
            { 
                // Select is generic in its projection type, so it goes through the same reflective
                // path as Join. TProjection fills the single type argument, and the open Func<,>
                // matches the projection parameter.
                return _instance.InvokeGenericMethod<DbProjectExpression>("Select", ClrUtils.CreateTypeArray(new System.Type[]{TProjection}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Data.Common.CommandTrees.DbExpression), typeof(System.Func<,>)}), new object[]{source, ClrUtils.UnwrapObject(projection)});
            } 
			 /// <summary>
			 /// The callback returns a collection for each source element, and the result is built
			 /// from all of these collections.
			 /// </summary>
			 [DispId(111)]
			 public DbProjectExpression SelectMany(DbExpression source, GenericFunc2 apply) 
            { 
                // The apply delegate here returns a plain expression, unlike the CrossApply
                // overload, which expects a named pair.
                return (DbProjectExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.SelectMany((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(apply)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// The selector receives the source element and the applied element and builds the
			 /// output element, whose type is TSelector.
			 /// </summary>
			 [DispId(112)]
			 public DbProjectExpression SelectMany(Type TSelector, DbExpression source, GenericFunc2 apply, GenericFunc3 selector) 
            { 
                // The two-delegate SelectMany is generic in the selector result, so it is resolved
                // by reflection like Join. The type list must keep the order of the parameters:
                // source, then apply, then selector.
                return _instance.InvokeGenericMethod<DbProjectExpression>("SelectMany", ClrUtils.CreateTypeArray(new System.Type[]{TSelector}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Data.Common.CommandTrees.DbExpression), typeof(System.Func<,>), typeof(System.Func<,,>)}), new object[]{source, ClrUtils.UnwrapObject(apply), ClrUtils.UnwrapObject(selector)});
            } 
			 /// <summary>
			 /// The ordering comes from argument, so the elements skipped are the first count
			 /// elements in that ordering.
			 /// </summary>
			 [DispId(113)]
			 public DbSkipExpression Skip(DbSortExpression argument, DbExpression count) 
            { 
                // This Skip overload takes an already sorted expression instead of a binding plus
                // sort clauses.
                return (DbSkipExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Skip((System.Data.Common.CommandTrees.DbSortExpression)argument, (System.Data.Common.CommandTrees.DbExpression)count);
            } 
			 /// <summary>
			 /// For example, Take(sorted, Constant(5)) keeps the first five elements.
			 /// </summary>
			 [DispId(114)]
			 public DbLimitExpression Take(DbExpression argument, DbExpression count) 
            { 
                // Returns a limit node over argument, in the same way as Limit.
                return (DbLimitExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Take((System.Data.Common.CommandTrees.DbExpression)argument, (System.Data.Common.CommandTrees.DbExpression)count);
            } 
			 /// <summary>
			 /// For example, OrderBy on LastName followed by ThenBy on FirstName orders people who
			 /// share a last name by their first name.
			 /// </summary>
			 [DispId(115)]
			 public DbSortExpression ThenBy(DbSortExpression source, GenericFunc2 sortKey) 
            { 
                // ThenBy needs an existing DbSortExpression and adds one more key after its
                // current keys.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ThenBy((System.Data.Common.CommandTrees.DbSortExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Ascending tie-break key with a collation name, which is passed on unchanged.
			 /// </summary>
			 [DispId(116)]
			 public DbSortExpression ThenBy(DbSortExpression source, GenericFunc2 sortKey, string collation) 
            { 
                // The collation is passed through as given.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ThenBy((System.Data.Common.CommandTrees.DbSortExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)), collation);
				
            } 
			 /// <summary>
			 /// Use this after OrderBy or another ThenBy, because it needs an existing sort.
			 /// </summary>
			 [DispId(117)]
			 public DbSortExpression ThenByDescending(DbSortExpression source, GenericFunc2 sortKey) 
            { 
                // Adds a descending key after the keys already in the sort.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ThenByDescending((System.Data.Common.CommandTrees.DbSortExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)));
				
            } 
			 /// <summary>
			 /// Descending tie-break key with a collation name, which is passed on unchanged.
			 /// </summary>
			 [DispId(118)]
			 public DbSortExpression ThenByDescending(DbSortExpression source, GenericFunc2 sortKey, string collation) 
            { 
                // The collation is passed through as given.
                return (DbSortExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.ThenByDescending((System.Data.Common.CommandTrees.DbSortExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(sortKey)).Invoke(arg)), collation);
				
            } 
			 /// <summary>
			 /// Keeps the elements of source for which the predicate is true.
			 /// </summary>
			 [DispId(119)]
			 public DbFilterExpression Where(DbExpression source, GenericFunc2 predicate) 
            { 
                // The predicate is adapted in the same way as for All, and the result is a filter
                // over source.
                return (DbFilterExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Where((System.Data.Common.CommandTrees.DbExpression)source,(System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)((arg) => ((System.Func<System.Data.Common.CommandTrees.DbExpression, System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(predicate)).Invoke(arg)));
				
            }
		 /// <summary>
		 /// Duplicates are removed. For example, {1, 2} and {2, 3} give {1, 2, 3}, where UnionAll
		 /// would keep both copies of 2.
		 /// </summary>
		 [DispId(120)]
		 public DbExpression Union(DbExpression left, DbExpression right)
            {
                // The declared return type is the base DbExpression, since the framework may build
                // more than one node type for a union.
                return (DbExpression)System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.Union((System.Data.Common.CommandTrees.DbExpression)left, (System.Data.Common.CommandTrees.DbExpression)right);
            }
        
		/// <summary>
		/// Backing field for _instance. It stays unset until the first generic call needs it.
		/// </summary>
		static ClrObject _Instance;
        /// <summary>
        /// Lazily created handle on the DbExpressionBuilder type, used only by the members that
        /// have to pick a generic overload at run time (Join with a selector, Select, SelectMany
        /// with a selector). Creation is not locked, so two threads arriving together may each
        /// build one, and the last assignment wins.
        /// </summary>
        internal static ClrObject _instance
        { 
            // Only Join with a selector, Select and SelectMany with a selector read this handle,
            // to call InvokeGenericMethod on it.
            get
            {
                // The comparison uses the == operator against the default value, so whether an
                // unset field is detected depends on how ClrObject defines equality.
                if (_Instance == default(ClrObject)) { 
                    // Built over the type itself with IntPtr.Zero, because the methods it calls
                    // are static and have no instance to bind to.
                    _Instance = new ClrObject(typeof(System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder), System.IntPtr.Zero);
                }
                // After the first read has built the handle, later reads return the cached one
                // without building it again.
                return _Instance;
            }
        }
    }
    }
