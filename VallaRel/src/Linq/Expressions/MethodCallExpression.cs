/*
 * Wraps a System.Linq.Expressions.MethodCallExpression so it can be handled as an IClrObject and
 * reached by dispatch ID. Every member reads or forwards to the one wrapped node. Results that are
 * BCL objects are converted back into VallaRel wrapper types, while NodeType, CanReduce and
 * ToString pass straight through. Implicit operators move a value between the wrapper, the raw
 * node and ClrObject, and each one maps null to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Dynamic;
using System.Linq.Expressions;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows;
using VallaRel.Common;
using VallaRel.Linq.Expressions;

namespace VallaRel.Linq.Expressions
{
	public class MethodCallExpression : IClrObject
	{
		/// <summary>
		/// This is the only state, and only a constructor assigns it. No null check is made, so a
		/// wrapper built around null throws NullReferenceException from any member that reads it.
		/// </summary>
		System.Linq.Expressions.MethodCallExpression _MethodCallExpression;

		public MethodCallExpression ( System.Linq.Expressions.MethodCallExpression methodCallExpression )
		{
			_MethodCallExpression = methodCallExpression;
		}

		/// <summary>
		/// Asks ClrUtils.UnWrap for the MethodCallExpression inside a general Expression wrapper,
		/// then hands the result to the constructor above.
		/// </summary>
		public MethodCallExpression ( Expression expression )
			: this ( ClrUtils.UnWrap<System.Linq.Expressions.MethodCallExpression>(expression) )
		{
		}

		public static implicit operator MethodCallExpression ( System.Linq.Expressions.MethodCallExpression methodCallExpression )
		{
			if ( methodCallExpression != null )
			{
				return new MethodCallExpression ( methodCallExpression );
			}
			return null;
		}

		public static implicit operator System.Linq.Expressions.MethodCallExpression ( MethodCallExpression methodCallExpression )
		{
			if ( methodCallExpression != null )
			{
				return methodCallExpression._MethodCallExpression;
			}
			return null;
		}

		public static implicit operator MethodCallExpression ( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new MethodCallExpression ( (System.Linq.Expressions.MethodCallExpression)ClrUtils.UnwrapObject(rObject) );
			}
			return null;
		}

		public static implicit operator ClrObject ( MethodCallExpression methodCallExpression  )
		{
			if ( methodCallExpression != null )
			{
				return ClrUtils.AsClrObject ( methodCallExpression._MethodCallExpression );
			}
			return null;
		}

		[DispId(0)]
		public System.Linq.Expressions.ExpressionType NodeType
		{
			get
			{
				return _MethodCallExpression.NodeType;
			}
		}

		[DispId(1)]
		public VallaRel.Type Type
		{
			get
			{
				return (VallaRel.Type)_MethodCallExpression.Type;
			}
		}

		[DispId(2)]
		public VallaRel.Reflection.MethodInfo Method
		{
			get
			{
				return (VallaRel.Reflection.MethodInfo)_MethodCallExpression.Method;
			}
		}

		/// <summary>
		/// The BCL node gives null here when the call targets a static method.
		/// </summary>
		[DispId(3)]
		public Expression Object
		{
			get
			{
				return (Expression)_MethodCallExpression.Object;
			}
		}

		[DispId(4)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Arguments
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _MethodCallExpression.Arguments );
			}
		}

		[DispId(5)]
		public bool CanReduce
		{
			get
			{
				return _MethodCallExpression.CanReduce;
			}
		}

		/// <summary>
		/// Because IEnumerable&lt;T&gt; is covariant, a List&lt;ParameterExpression&gt; passes the
		/// cast to IEnumerable&lt;Expression&gt;. The BCL Update returns the same node when object_
		/// and every argument are unchanged, and a new node otherwise. Either way, the implicit
		/// operator wraps the result in a fresh wrapper.
		/// </summary>
		[DispId(6)]
		public MethodCallExpression Update ( Expression object_, VallaRel.Collections.Generic.GenericIEnumerable arguments )
		{
			return (MethodCallExpression)_MethodCallExpression.Update ( (System.Linq.Expressions.Expression)object_, (System.Collections.Generic.IEnumerable < System.Linq.Expressions.Expression >)ClrUtils.UnwrapObject ( arguments )  );
		}

		/// <summary>
		/// A method call node keeps CanReduce false, so the BCL Reduce returns the node unchanged.
		/// </summary>
		[DispId(7)]
		public Expression Reduce (  )
		{
			return (Expression)_MethodCallExpression.Reduce (  );
		}

		/// <summary>
		/// With CanReduce false for this node kind, the BCL ReduceAndCheck throws rather than
		/// returning a result.
		/// </summary>
		[DispId(8)]
		public Expression ReduceAndCheck (  )
		{
			return (Expression)_MethodCallExpression.ReduceAndCheck (  );
		}

		[DispId(9)]
		public Expression ReduceExtensions (  )
		{
			return (Expression)_MethodCallExpression.ReduceExtensions (  );
		}

		[DispId(10)]
		public override string ToString (  )
		{
			return _MethodCallExpression.ToString (  );
		}

		[DispId(11)]
		public override bool Equals ( Object obj )
		{
			return _MethodCallExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(12)]
		public bool Equals ( ClrObject obj )
		{
			return _MethodCallExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(13)]
		public override int GetHashCode (  )
		{
			return _MethodCallExpression.GetHashCode (  );
		}

		[DispId(14)]
		public Expression AsExpression (  )
		{
			return ClrUtils.Wrap<Expression>( _MethodCallExpression );
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the wrapped node.
		/// </summary>
		[DispId(15)]
		public VallaRel.Type GetType (  )
		{
			return (VallaRel.Type)_MethodCallExpression.GetType (  );
		}

		/// <summary>
		/// base.GetType is object.GetType on this instance, so this returns the wrapper class's own
		/// type.
		/// </summary>
		[DispId(16)]
		public VallaRel.Type GetWrappedType (  )
		{
			return (VallaRel.Type)base.GetType (  );
		}

		[DispId(17)]
		public Object Unwrap (  )
		{
			return _MethodCallExpression;
		}

		[DispId(18)]
		public IntPtr AsPointer (  )
		{
			return ClrUtils.AsPointer( _MethodCallExpression );
		}

		[DispId(19)]
		public ClrObject AsClrObject (  )
		{
			return ClrUtils.AsClrObject ( _MethodCallExpression );
		}

	}

}
