/*
 * Wraps a System.Linq.Expressions.RuntimeVariablesExpression as an IClrObject, following the same
 * pattern as the other expression wrappers. One stored node backs every member. Conversions in and
 * out of the raw node and ClrObject pass null through as null. Update, the Reduce family and the
 * collection getter convert their BCL results back into VallaRel wrappers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Dynamic;
using System.Linq.Expressions;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows;
using VallaRel.Common;
using VallaRel.Linq.Expressions;

namespace VallaRel.Linq.Expressions
{
	public class RuntimeVariablesExpression : IClrObject
	{
		System.Linq.Expressions.RuntimeVariablesExpression _RuntimeVariablesExpression;

		public RuntimeVariablesExpression ( System.Linq.Expressions.RuntimeVariablesExpression runtimeVariablesExpression )
		{
			_RuntimeVariablesExpression = runtimeVariablesExpression;
		}

		public RuntimeVariablesExpression ( Expression expression )
			: this ( ClrUtils.UnWrap<System.Linq.Expressions.RuntimeVariablesExpression>(expression) )
		{
		}

		public static implicit operator RuntimeVariablesExpression ( System.Linq.Expressions.RuntimeVariablesExpression runtimeVariablesExpression )
		{
			if ( runtimeVariablesExpression != null )
			{
				return new RuntimeVariablesExpression ( runtimeVariablesExpression );
			}
			return null;
		}

		public static implicit operator System.Linq.Expressions.RuntimeVariablesExpression ( RuntimeVariablesExpression runtimeVariablesExpression )
		{
			if ( runtimeVariablesExpression != null )
			{
				return runtimeVariablesExpression._RuntimeVariablesExpression;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the unwrapped object is some other node type. If
		/// it is null, the result is a wrapper around null.
		/// </summary>
		public static implicit operator RuntimeVariablesExpression ( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new RuntimeVariablesExpression ( (System.Linq.Expressions.RuntimeVariablesExpression)ClrUtils.UnwrapObject(rObject) );
			}
			return null;
		}

		public static implicit operator ClrObject ( RuntimeVariablesExpression runtimeVariablesExpression  )
		{
			if ( runtimeVariablesExpression != null )
			{
				return ClrUtils.AsClrObject ( runtimeVariablesExpression._RuntimeVariablesExpression );
			}
			return null;
		}

		[DispId(0)]
		public VallaRel.Type Type
		{
			get
			{
				return (VallaRel.Type)_RuntimeVariablesExpression.Type;
			}
		}

		[DispId(1)]
		public System.Linq.Expressions.ExpressionType NodeType
		{
			get
			{
				return _RuntimeVariablesExpression.NodeType;
			}
		}

		/// <summary>
		/// These are the ParameterExpression nodes whose values the node exposes at run time,
		/// handed back inside a new collection wrapper on each read.
		/// </summary>
		[DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Variables
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _RuntimeVariablesExpression.Variables );
			}
		}

		[DispId(3)]
		public bool CanReduce
		{
			get
			{
				return _RuntimeVariablesExpression.CanReduce;
			}
		}

		/// <summary>
		/// The cast targets IEnumerable&lt;ParameterExpression&gt;, which is narrower than the
		/// Expression sequences the other wrappers accept. A List&lt;ParameterExpression&gt;
		/// succeeds, but a List&lt;Expression&gt;, even one holding only parameters, throws
		/// InvalidCastException, because covariance runs only from derived to base.
		/// </summary>
		[DispId(4)]
		public RuntimeVariablesExpression Update ( VallaRel.Collections.Generic.GenericIEnumerable variables )
		{
			return (RuntimeVariablesExpression)_RuntimeVariablesExpression.Update ( (System.Collections.Generic.IEnumerable < System.Linq.Expressions.ParameterExpression >)ClrUtils.UnwrapObject ( variables )  );
		}

		[DispId(5)]
		public Expression Reduce (  )
		{
			return (Expression)_RuntimeVariablesExpression.Reduce (  );
		}

		/// <summary>
		/// This node kind does not report CanReduce, so the BCL ReduceAndCheck throws here.
		/// </summary>
		[DispId(6)]
		public Expression ReduceAndCheck (  )
		{
			return (Expression)_RuntimeVariablesExpression.ReduceAndCheck (  );
		}

		[DispId(7)]
		public Expression ReduceExtensions (  )
		{
			return (Expression)_RuntimeVariablesExpression.ReduceExtensions (  );
		}

		[DispId(8)]
		public override string ToString (  )
		{
			return _RuntimeVariablesExpression.ToString (  );
		}

		[DispId(9)]
		public override bool Equals ( Object obj )
		{
			return _RuntimeVariablesExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(10)]
		public bool Equals ( ClrObject obj )
		{
			return _RuntimeVariablesExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		/// <summary>
		/// Delegating to the wrapped node keeps hashing consistent with Equals, so two wrappers
		/// around one node give the same hash.
		/// </summary>
		[DispId(11)]
		public override int GetHashCode (  )
		{
			return _RuntimeVariablesExpression.GetHashCode (  );
		}

		[DispId(12)]
		public Expression AsExpression (  )
		{
			return ClrUtils.Wrap<Expression>( _RuntimeVariablesExpression );
		}

		[DispId(13)]
		public VallaRel.Type GetType (  )
		{
			return (VallaRel.Type)_RuntimeVariablesExpression.GetType (  );
		}

		/// <summary>
		/// Returns the wrapper class's type, whereas GetType above returns the wrapped node's type.
		/// </summary>
		[DispId(14)]
		public VallaRel.Type GetWrappedType (  )
		{
			return (VallaRel.Type)base.GetType (  );
		}

		/// <summary>
		/// Hands back the stored reference itself, the same object the implicit conversion to the
		/// BCL type yields.
		/// </summary>
		[DispId(15)]
		public Object Unwrap (  )
		{
			return _RuntimeVariablesExpression;
		}

		[DispId(16)]
		public IntPtr AsPointer (  )
		{
			return ClrUtils.AsPointer( _RuntimeVariablesExpression );
		}

		[DispId(17)]
		public ClrObject AsClrObject (  )
		{
			return ClrUtils.AsClrObject ( _RuntimeVariablesExpression );
		}

	}

}
