/*
 * Wraps a System.Linq.Expressions.SwitchExpression, holding the switch value, its cases, an
 * optional default and a comparison method, as an IClrObject. Each member forwards to the single
 * stored node. Nested nodes come back as VallaRel Expression, MethodInfo or collection wrappers.
 * Implicit operators convert between the wrapper, the raw node and ClrObject, with null mapping to
 * null.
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
	public class SwitchExpression : IClrObject
	{
		System.Linq.Expressions.SwitchExpression _SwitchExpression;

		public SwitchExpression ( System.Linq.Expressions.SwitchExpression switchExpression )
		{
			_SwitchExpression = switchExpression;
		}

		public SwitchExpression ( Expression expression )
			: this ( ClrUtils.UnWrap<System.Linq.Expressions.SwitchExpression>(expression) )
		{
		}

		public static implicit operator SwitchExpression ( System.Linq.Expressions.SwitchExpression switchExpression )
		{
			if ( switchExpression != null )
			{
				return new SwitchExpression ( switchExpression );
			}
			return null;
		}

		public static implicit operator System.Linq.Expressions.SwitchExpression ( SwitchExpression switchExpression )
		{
			if ( switchExpression != null )
			{
				return switchExpression._SwitchExpression;
			}
			return null;
		}

		public static implicit operator SwitchExpression ( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new SwitchExpression ( (System.Linq.Expressions.SwitchExpression)ClrUtils.UnwrapObject(rObject) );
			}
			return null;
		}

		public static implicit operator ClrObject ( SwitchExpression switchExpression  )
		{
			if ( switchExpression != null )
			{
				return ClrUtils.AsClrObject ( switchExpression._SwitchExpression );
			}
			return null;
		}

		[DispId(0)]
		public VallaRel.Type Type
		{
			get
			{
				return (VallaRel.Type)_SwitchExpression.Type;
			}
		}

		[DispId(1)]
		public System.Linq.Expressions.ExpressionType NodeType
		{
			get
			{
				return _SwitchExpression.NodeType;
			}
		}

		/// <summary>
		/// The value whose result is matched against each case's TestValues.
		/// </summary>
		[DispId(2)]
		public Expression SwitchValue
		{
			get
			{
				return (Expression)_SwitchExpression.SwitchValue;
			}
		}

		/// <summary>
		/// The collection holds BCL SwitchCase nodes, not VallaRel SwitchCase wrappers. Each
		/// element can be wrapped through that class's implicit operator.
		/// </summary>
		[DispId(3)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Cases
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _SwitchExpression.Cases );
			}
		}

		/// <summary>
		/// The BCL node returns null here when the switch has no default branch.
		/// </summary>
		[DispId(4)]
		public Expression DefaultBody
		{
			get
			{
				return (Expression)_SwitchExpression.DefaultBody;
			}
		}

		[DispId(5)]
		public VallaRel.Reflection.MethodInfo Comparison
		{
			get
			{
				return (VallaRel.Reflection.MethodInfo)_SwitchExpression.Comparison;
			}
		}

		[DispId(6)]
		public bool CanReduce
		{
			get
			{
				return _SwitchExpression.CanReduce;
			}
		}

		/// <summary>
		/// cases must unwrap to an IEnumerable of BCL System.Linq.Expressions.SwitchCase objects. A
		/// collection of VallaRel SwitchCase wrappers fails the cast with InvalidCastException. The
		/// BCL Update reuses the node when all three parts are unchanged, and the result is wrapped
		/// again through the implicit operator.
		/// </summary>
		[DispId(7)]
		public SwitchExpression Update ( Expression switchValue, VallaRel.Collections.Generic.GenericIEnumerable cases, Expression defaultBody )
		{
			return (SwitchExpression)_SwitchExpression.Update ( (System.Linq.Expressions.Expression)switchValue, (System.Collections.Generic.IEnumerable < System.Linq.Expressions.SwitchCase >)ClrUtils.UnwrapObject ( cases ) , (System.Linq.Expressions.Expression)defaultBody  );
		}

		[DispId(8)]
		public Expression Reduce (  )
		{
			return (Expression)_SwitchExpression.Reduce (  );
		}

		[DispId(9)]
		public Expression ReduceAndCheck (  )
		{
			return (Expression)_SwitchExpression.ReduceAndCheck (  );
		}

		[DispId(10)]
		public Expression ReduceExtensions (  )
		{
			// A switch node is not an Extension node, so the BCL ReduceExtensions returns it
			// unchanged.
			return (Expression)_SwitchExpression.ReduceExtensions (  );
		}

		[DispId(11)]
		public override string ToString (  )
		{
			return _SwitchExpression.ToString (  );
		}

		[DispId(12)]
		public override bool Equals ( Object obj )
		{
			return _SwitchExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(13)]
		public bool Equals ( ClrObject obj )
		{
			return _SwitchExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(14)]
		public override int GetHashCode (  )
		{
			return _SwitchExpression.GetHashCode (  );
		}

		/// <summary>
		/// Gives the general Expression view of this node, which can be passed to members that take
		/// an Expression, including this class's Expression constructor.
		/// </summary>
		[DispId(15)]
		public Expression AsExpression (  )
		{
			return ClrUtils.Wrap<Expression>( _SwitchExpression );
		}

		[DispId(16)]
		public VallaRel.Type GetType (  )
		{
			return (VallaRel.Type)_SwitchExpression.GetType (  );
		}

		[DispId(17)]
		public VallaRel.Type GetWrappedType (  )
		{
			return (VallaRel.Type)base.GetType (  );
		}

		[DispId(18)]
		public Object Unwrap (  )
		{
			return _SwitchExpression;
		}

		[DispId(19)]
		public IntPtr AsPointer (  )
		{
			return ClrUtils.AsPointer( _SwitchExpression );
		}

		[DispId(20)]
		public ClrObject AsClrObject (  )
		{
			return ClrUtils.AsClrObject ( _SwitchExpression );
		}

	}

}
