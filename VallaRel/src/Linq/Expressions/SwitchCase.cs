/*
 * Wraps a System.Linq.Expressions.SwitchCase, one case of a switch, as an IClrObject. The BCL
 * SwitchCase is not an Expression, so this wrapper has no constructor taking an Expression
 * wrapper. For the same reason it has no NodeType, Type, Reduce or AsExpression members. Its
 * members forward to the stored case and convert results back to VallaRel types.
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
	public class SwitchCase : IClrObject
	{
		System.Linq.Expressions.SwitchCase _SwitchCase;

		public SwitchCase ( System.Linq.Expressions.SwitchCase switchCase )
		{
			_SwitchCase = switchCase;
		}

		public static implicit operator SwitchCase ( System.Linq.Expressions.SwitchCase switchCase )
		{
			if ( switchCase != null )
			{
				return new SwitchCase ( switchCase );
			}
			return null;
		}

		public static implicit operator System.Linq.Expressions.SwitchCase ( SwitchCase switchCase )
		{
			if ( switchCase != null )
			{
				return switchCase._SwitchCase;
			}
			return null;
		}

		/// <summary>
		/// A null ClrObject gives null. A ClrObject holding a non-SwitchCase object throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SwitchCase ( ClrObject rObject )
		{
			if ( rObject != null )
			{
				return new SwitchCase ( (System.Linq.Expressions.SwitchCase)ClrUtils.UnwrapObject(rObject) );
			}
			return null;
		}

		public static implicit operator ClrObject ( SwitchCase switchCase  )
		{
			if ( switchCase != null )
			{
				return ClrUtils.AsClrObject ( switchCase._SwitchCase );
			}
			return null;
		}

		/// <summary>
		/// The values that select this case, compared against the switch value, wrapped in a new
		/// collection wrapper on each read.
		/// </summary>
		[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection TestValues
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _SwitchCase.TestValues );
			}
		}

		[DispId(1)]
		public Expression Body
		{
			get
			{
				return (Expression)_SwitchCase.Body;
			}
		}

		[DispId(2)]
		public override string ToString (  )
		{
			return _SwitchCase.ToString (  );
		}

		/// <summary>
		/// testValues must unwrap to an IEnumerable&lt;Expression&gt;. The BCL Update returns the
		/// same case when the test values and body are unchanged, and builds a new one otherwise.
		/// Either way, a fresh wrapper is returned.
		/// </summary>
		[DispId(3)]
		public SwitchCase Update ( VallaRel.Collections.Generic.GenericIEnumerable testValues, Expression body )
		{
			return (SwitchCase)_SwitchCase.Update ( (System.Collections.Generic.IEnumerable < System.Linq.Expressions.Expression >)ClrUtils.UnwrapObject ( testValues ) , (System.Linq.Expressions.Expression)body  );
		}

		[DispId(4)]
		public override bool Equals ( Object obj )
		{
			return _SwitchCase.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(5)]
		public bool Equals ( ClrObject obj )
		{
			return _SwitchCase.Equals ( ClrUtils.UnwrapObject ( obj )  );
		}

		[DispId(6)]
		public override int GetHashCode (  )
		{
			return _SwitchCase.GetHashCode (  );
		}

		/// <summary>
		/// Reports the wrapped case's runtime type, not this wrapper's.
		/// </summary>
		[DispId(7)]
		public VallaRel.Type GetType (  )
		{
			return (VallaRel.Type)_SwitchCase.GetType (  );
		}

		[DispId(8)]
		public VallaRel.Type GetWrappedType (  )
		{
			return (VallaRel.Type)base.GetType (  );
		}

		[DispId(9)]
		public Object Unwrap (  )
		{
			return _SwitchCase;
		}

		[DispId(10)]
		public IntPtr AsPointer (  )
		{
			return ClrUtils.AsPointer( _SwitchCase );
		}

		[DispId(11)]
		public ClrObject AsClrObject (  )
		{
			return ClrUtils.AsClrObject ( _SwitchCase );
		}

	}

}
