/*
 * Gives a System.Linq.Expressions.NewArrayExpression the same IClrObject wrapper shape as the
 * other expression wrappers. A wrapper can be built from the raw node or from a general Expression
 * wrapper, and implicit operators convert to and from the raw node and ClrObject. Each property
 * and method forwards to the stored node and converts BCL results back to VallaRel types.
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
	public class NewArrayExpression : IClrObject
	{
		System.Linq.Expressions.NewArrayExpression _NewArrayExpression;

		public NewArrayExpression ( System.Linq.Expressions.NewArrayExpression newArrayExpression )
		{
			_NewArrayExpression = newArrayExpression;
		}

		public NewArrayExpression ( Expression expression )
			: this ( ClrUtils.UnWrap<System.Linq.Expressions.NewArrayExpression>(expression) )
		{
		}

		public static implicit operator NewArrayExpression ( System.Linq.Expressions.NewArrayExpression newArrayExpression )
		{
			if ( newArrayExpression != null )
			{
				return new NewArrayExpression ( newArrayExpression );
			}
			return null;
		}

		public static implicit operator System.Linq.Expressions.NewArrayExpression ( NewArrayExpression newArrayExpression )
		{
			if ( newArrayExpression != null )
			{
				return newArrayExpression._NewArrayExpression;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the BCL node type, so a ClrObject holding any other kind
		/// of object throws InvalidCastException instead of yielding null.
		/// </summary>
		public static implicit operator NewArrayExpression ( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new NewArrayExpression ( (System.Linq.Expressions.NewArrayExpression)ClrUtils.UnwrapObject(rObject) );
			}
			return null;
		}

		public static implicit operator ClrObject ( NewArrayExpression newArrayExpression  )
		{
			if ( newArrayExpression != null )
			{
				return ClrUtils.AsClrObject ( newArrayExpression._NewArrayExpression );
			}
			return null;
		}

		/// <summary>
		/// DispId values here run from 0 to 17 without gaps and are the identifiers that late-bound
		/// callers use, so a new member needs an unused ID rather than one already taken.
		/// </summary>
		[DispId(0)]
		public VallaRel.Type Type
		{
			get
			{
				return (VallaRel.Type)_NewArrayExpression.Type;
			}
		}

		/// <summary>
		/// For a NewArrayInit node these are the element values. For NewArrayBounds they are the
		/// dimension lengths. Each get wraps the collection anew.
		/// </summary>
		[DispId(1)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Expressions
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _NewArrayExpression.Expressions );
			}
		}

		[DispId(2)]
		public System.Linq.Expressions.ExpressionType NodeType
		{
			get
			{
				return _NewArrayExpression.NodeType;
			}
		}

		[DispId(3)]
		public bool CanReduce
		{
			get
			{
				return _NewArrayExpression.CanReduce;
			}
		}

		/// <summary>
		/// The unwrapped argument must be castable to IEnumerable&lt;Expression&gt;, or the call
		/// throws InvalidCastException before the BCL Update runs. The result goes back through the
		/// implicit operator.
		/// </summary>
		[DispId(4)]
		public NewArrayExpression Update ( VallaRel.Collections.Generic.GenericIEnumerable expressions )
		{
			return (NewArrayExpression)_NewArrayExpression.Update ( (System.Collections.Generic.IEnumerable < System.Linq.Expressions.Expression >)ClrUtils.UnwrapObject ( expressions )  );
		}

		[DispId(5)]
		public Expression Reduce (  )
		{
			return (Expression)_NewArrayExpression.Reduce (  );
		}

		[DispId(6)]
		public Expression ReduceAndCheck (  )
		{
			return (Expression)_NewArrayExpression.ReduceAndCheck (  );
		}

		[DispId(7)]
		public Expression ReduceExtensions (  )
		{
			return (Expression)_NewArrayExpression.ReduceExtensions (  );
		}

		[DispId(8)]
		public override string ToString (  )
		{
			return _NewArrayExpression.ToString (  );
		}

		/// <summary>
		/// Equality is left to the wrapped node's Equals, applied to whatever ClrUtils.UnwrapObject
		/// returns for the argument. BCL expression nodes keep reference equality, so the result is
		/// true only if that is the same node instance.
		/// </summary>
		[DispId(9)]
		public override bool Equals ( Object obj )
		{
			return _NewArrayExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(10)]
		public bool Equals ( ClrObject obj )
		{
			return _NewArrayExpression.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(11)]
		public override int GetHashCode (  )
		{
			return _NewArrayExpression.GetHashCode (  );
		}

		[DispId(12)]
		public Expression AsExpression (  )
		{
			return ClrUtils.Wrap<Expression>( _NewArrayExpression );
		}

		[DispId(13)]
		public VallaRel.Type GetType (  )
		{
			return (VallaRel.Type)_NewArrayExpression.GetType (  );
		}

		[DispId(14)]
		public VallaRel.Type GetWrappedType (  )
		{
			return (VallaRel.Type)base.GetType (  );
		}

		[DispId(15)]
		public Object Unwrap (  )
		{
			return _NewArrayExpression;
		}

		[DispId(16)]
		public IntPtr AsPointer (  )
		{
			return ClrUtils.AsPointer( _NewArrayExpression );
		}

		[DispId(17)]
		public ClrObject AsClrObject (  )
		{
			return ClrUtils.AsClrObject ( _NewArrayExpression );
		}

	}

}
