using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Linq.Expressions;
using VallaRel.Dynamic;
using VallaRel.DynamicLinq.Common;

namespace VallaRel.DynamicLinq
{
	/// <summary>
	/// Provides dynamic parsing and building methods for LINQ expressions.
	/// </summary>
	public class ClrDynamicExpression
	{		

		/// <summary>
		/// Parses the supplied string as a LINQ expression and returns the resulting strongly typed <see cref="Expression"/> object.
		/// </summary>
		/// <param name="resultType">The expected result-type of the <see cref="Expression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="Expression"/> result.</returns>
		[DispId(0)]
		public Expression Parse(Type resultType, string expression, ObjectArray values)
		{
			// COM and scripting callers bind to these members by their DispId values, not by
			// overload signature. Changing or reusing a number breaks clients that are already
			// compiled. This overload passes null for the extra allowed types, so only the common
			// CLR types are accepted.
			return (Expression) DynLinqUtils.Parse(resultType, expression, null, values);
		}

		/// <summary>
		/// Parses the supplied string as a LINQ expression and returns the resulting strongly typed <see cref="Expression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="resultType">The expected result-type of the <see cref="Expression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="Expression"/> result.</returns>
		[DispId(1)]
		public Expression Parse(Type resultType, string expression, TypeArray additionalAllowedTypes, ObjectArray values)
		{
			// A null list is rejected here instead of being forwarded. Callers that need no extra
			// types should use the overload without this parameter.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The TypeArray is passed to Parse2 as it is, with no unwrapping, unlike the
			// ICollection form.
			return (Expression) DynLinqUtils.Parse2(resultType, expression, additionalAllowedTypes, values);
		}
		
		/// <summary>
		/// Parses the supplied string as a LINQ expression and returns the resulting strongly typed <see cref="Expression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="resultType">The expected result-type of the <see cref="Expression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="Expression"/> result.</returns>		
		[DispId(2)]
		public Expression Parse(Type resultType, string expression, ICollection additionalAllowedTypes, ObjectArray values)
		{
			// A null collection throws instead of being treated as "no extra types". This keeps
			// every overload that takes allowed types consistent.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The wrapper is unwrapped through AsObject, so DynLinqUtils receives the underlying
			// collection rather than the COM-facing wrapper. The null branch of the conditional is
			// never taken, because the guard above has already thrown.
			return (Expression) DynLinqUtils.Parse3(resultType, expression, additionalAllowedTypes == null ? null : additionalAllowedTypes.AsObject, values);
		}

		/// <summary>
		/// Parses the supplied string as a LINQ expression and returns the resulting strongly typed <see cref="Expression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="resultType">The expected result-type of the <see cref="Expression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="Expression"/> result.</returns>
		[DispId(3)]
		public Expression Parse(Type resultType, string expression, GenericList additionalAllowedTypes, ObjectArray values)
		{
			// A null GenericList is rejected just as the TypeArray and ICollection forms are.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The GenericList goes to Parse4 as it is. The result is cast to Expression, just as
			// in the other Parse overloads.
			return (Expression)DynLinqUtils.Parse4(resultType, expression, additionalAllowedTypes, values);
		}



		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object.
		/// </summary>
		/// <param name="itType">The type of the parameter used in the lambda expression. Typically this would be the type of the object you are querying against.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(4)]
		public LambdaExpression ParseLambda(Type itType, Type resultType, string expression, ObjectArray values)		
		{
			// The null is cast to ICollection<Type> so the compiler can pick one ParseLambda
			// overload on DynLinqUtils. A bare null would fit several overloads and would not
			// compile. Keep the cast if more overloads are added there.
			return (LambdaExpression) DynLinqUtils.ParseLambda(itType, resultType, expression, (System.Collections.Generic.ICollection<System.Type>)null, values);
		}

		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="itType">The type of the parameter used in the lambda expression. Typically this would be the type of the object you are querying against.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(5)]
		public LambdaExpression ParseLambda(Type itType, Type resultType, string expression, TypeArray additionalAllowedTypes, ObjectArray values)
		{
			// A null type list throws here. For no extra types, call the four-argument ParseLambda
			// instead.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The TypeArray is forwarded unchanged to ParseLambda1. The result is cast to
			// LambdaExpression for the COM-facing return type.
			return (LambdaExpression) DynLinqUtils.ParseLambda1(itType, resultType, expression, additionalAllowedTypes, values);
		}


		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="itType">The type of the parameter used in the lambda expression. Typically this would be the type of the object you are querying against.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(6)]
		public LambdaExpression ParseLambda(Type itType, Type resultType, string expression, ICollection additionalAllowedTypes, ObjectArray values)
		{
			// The guard matches the other allowed-types overloads, so a null collection is
			// reported as an ArgumentNullException under this parameter name.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// As with the other ICollection overloads, the wrapper is unwrapped through AsObject.
			// A null collection has already been rejected above, so the conditional always yields
			// AsObject.
			return (LambdaExpression) DynLinqUtils.ParseLambda3(itType, resultType, expression, additionalAllowedTypes == null ? null : additionalAllowedTypes.AsObject, values);
		}

		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="itType">The type of the parameter used in the lambda expression. Typically this would be the type of the object you are querying against.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(7)]
		public LambdaExpression ParseLambda(Type itType, Type resultType, string expression, GenericList additionalAllowedTypes, ObjectArray values)
		{
			// Null is rejected before the GenericList is forwarded to ParseLambda4.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The GenericList is forwarded unchanged to ParseLambda4.
			return (LambdaExpression)DynLinqUtils.ParseLambda4(itType, resultType, expression, additionalAllowedTypes, values);
		}



		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="parameters">The list of parameters that are accepted by the expression.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(8)]
		public LambdaExpression ParseLambda(ParameterExpressionArray parameters, Type resultType, string expression, ObjectArray values)
		{
			// The explicit ICollection<Type> cast on null chooses a single
			// DynLinqUtils.ParseLambda overload that takes parameter expressions. Without it, the
			// call would be ambiguous. Passing null means only the common CLR types are accepted.
			return (LambdaExpression)DynLinqUtils.ParseLambda(parameters, resultType, expression, (System.Collections.Generic.ICollection<System.Type>)null, values);
		}


		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="parameters">The list of parameters that are accepted by the expression.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(9)]
		public LambdaExpression ParseLambda(ParameterExpressionArray parameters, Type resultType, string expression, TypeArray additionalAllowedTypes, ObjectArray values)
		{
			// The same null guard as the itType-based overloads. Here the parameters array, not a
			// single it type, defines the lambda's inputs.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The TypeArray is handed straight to the parameter-list ParseLambda overload.
			return (LambdaExpression) DynLinqUtils.ParseLambda(parameters, resultType, expression, additionalAllowedTypes, values);
		}

		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="parameters">The list of parameters that are accepted by the expression.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(10)]
		public LambdaExpression ParseLambda(ParameterExpressionArray parameters, Type resultType, string expression, ICollection additionalAllowedTypes, ObjectArray values)
		{
			// A null collection throws before it is unwrapped.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The ICollection wrapper is unwrapped through AsObject before the call. The guard
			// above means a null collection never reaches this point.
			return (LambdaExpression) DynLinqUtils.ParseLambda(parameters, resultType, expression, additionalAllowedTypes == null ? null : additionalAllowedTypes.AsObject, values);
		}

		/// <summary>
		/// Parses the supplied string as a LINQ <see cref="LambdaExpression"/> and returns the resulting <see cref="LambdaExpression"/> object, taking in mind additionally specified allowed types.
		/// </summary>
		/// <param name="parameters">The list of parameters that are accepted by the expression.</param>
		/// <param name="resultType">The expected result-type of the <see cref="LambdaExpression"/>, or null if any type is allowed.</param>
		/// <param name="expression">The string expression to be parsed.</param>
		/// <param name="additionalAllowedTypes">Additional types that will be accepted by the parser in addition to the common CLR types.</param>
		/// <param name="values">Optional parameter values that hold the values for placeholders in the supplied expression. Pass an empty array or null if no parameters are specified.</param>
		/// <returns>The strongly typed parsed <see cref="LambdaExpression"/> result.</returns>
		[DispId(11)]
		public LambdaExpression ParseLambda(ParameterExpressionArray parameters, Type resultType, string expression, GenericList additionalAllowedTypes, ObjectArray values)
		{
			// A null GenericList is rejected before the parameter-list overload is called.
			if (additionalAllowedTypes == null)
				throw new ArgumentNullException("additionalAllowedTypes");

			// The GenericList is handed straight to the parameter-list ParseLambda overload.
			return (LambdaExpression)DynLinqUtils.ParseLambda(parameters, resultType, expression, additionalAllowedTypes, values);
		}

		
		/// <summary>
		/// Creates a dynamic class containing a set of specified <see cref="ClrDynamicProperty"/> objects.
		/// </summary>
		/// <param name="properties">The properties that will be used by the dynamic class.</param>
		/// <returns>The new dynamic class type.</returns>
		[DispId(12)]
		public Type CreateClass(ClrDynamicPropertyArray properties)		
		{
			// Unwrap turns the COM-facing array into the property list that ClassFactory expects.
			// A null properties argument fails here before any class is built.
			// ClassFactory.Instance is a single shared factory, so every caller of this method
			// uses the same one.
			return ClassFactory.Instance.GetDynamicClass(properties.Unwrap());
		}
	}
}
