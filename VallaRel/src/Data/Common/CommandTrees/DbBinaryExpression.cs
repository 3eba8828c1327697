/*
 * Wraps a platform DbBinaryExpression, the shared base of two-operand command-tree nodes, for
 * late-bound COM callers. Implicit conversions link the wrapper, the platform node and ClrObject,
 * each sending null to null. The wrapper sits between the general DbExpression wrapper, which it
 * can be built from or turned into through AsDbExpression, and narrower wrappers such as
 * DbAndExpression. Operand, type and kind reads forward to the wrapped node, and the generic
 * Accept overloads invoke the platform method through a lazily created ClrObject view.
 */
using System;
using VallaRel.Common;
using VallaRel.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbBinaryExpression : IClrObject
	{
		private System.Data.Common.CommandTrees.DbBinaryExpression _DbBinaryExpression;
		/// <summary>
		/// Holds the ClrObject view of the wrapped node once _instance has been read; before that
		/// it is null.
		/// </summary>
		private ClrObject _Instance;

		public
		DbBinaryExpression( System.Data.Common.CommandTrees.DbBinaryExpression dbBinaryExpression )
		{
			_DbBinaryExpression = dbBinaryExpression;
		}

		/// <summary>
		/// Narrows a general expression wrapper to the binary node it holds, the reverse of
		/// AsDbExpression.
		/// </summary>
		public
		DbBinaryExpression( DbExpression dbexpression )
			: this( VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbBinaryExpression>( dbexpression ) )
		{
		}

		public static implicit operator DbBinaryExpression( System.Data.Common.CommandTrees.DbBinaryExpression dbBinaryExpression )
		{
			if ( (object)dbBinaryExpression != null )
			{
				return new DbBinaryExpression( dbBinaryExpression );
			}
			return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbBinaryExpression( DbBinaryExpression dbBinaryExpression )
		{
			if ( dbBinaryExpression != null )
			{
				return dbBinaryExpression._DbBinaryExpression;
			}
			return null;
		}

		/// <summary>
		/// The cast to the platform binary type throws InvalidCastException when the ClrObject
		/// wraps a node of some other kind.
		/// </summary>
		public static implicit operator DbBinaryExpression( VallaRel.ClrObject rObject )
		{
			if ( !( rObject == (ClrObject)null ) )
			{
				return new DbBinaryExpression( (System.Data.Common.CommandTrees.DbBinaryExpression)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject( DbBinaryExpression dbBinaryExpression )
		{
			if ( dbBinaryExpression != null )
			{
				return VallaRel.Common.ClrUtils.AsClrObject( dbBinaryExpression._DbBinaryExpression );
			}
			return null;
		}

		/// <summary>
		/// Creates the ClrObject view on the first generic Accept and keeps it for later calls on
		/// this wrapper.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if ( _Instance == (ClrObject)null )
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		/// <summary>
		/// Converts the platform left operand through DbExpression's conversion, so callers get the
		/// general wrapper whatever the operand's concrete node kind.
		/// </summary>
		[DispId( 0 )]
		public DbExpression Left
		{
			get
			{
				return (DbExpression)_DbBinaryExpression.Left;
			}
		}

		[DispId( 1 )]
		public DbExpression Right
		{
			get
			{
				return (DbExpression)_DbBinaryExpression.Right;
			}
		}

		[DispId( 2 )]
		public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
		{
			get
			{
				return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbBinaryExpression.ResultType;
			}
		}

		/// <summary>
		/// Returns the platform enum unchanged, which lets callers tell which binary node is
		/// wrapped without converting it to a narrower wrapper.
		/// </summary>
		[DispId( 3 )]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{
			get
			{
				return _DbBinaryExpression.ExpressionKind;
			}
		}

		/// <summary>
		/// The visitor is converted to the platform visitor type before the call, and the platform
		/// node then dispatches to the visitor method for its own kind.
		/// </summary>
		[DispId( 4 )]
		public void Accept( VallaRel.Data.Common.CommandTrees.DbExpressionVisitor visitor )
		{
			_DbBinaryExpression.Accept( (System.Data.Common.CommandTrees.DbExpressionVisitor)visitor ); 
		}

		/// <summary>
		/// Supplies the result type as a Type value and the open DbExpressionVisitor&lt;&gt; as the
		/// parameter description, so the platform's generic Accept&lt;TResultType&gt; is the method
		/// invoked.
		/// </summary>
		[DispId( 5 )]
		public Object Accept( Type TResultType , GenericDbExpressionVisitor visitor )
		{
			return _instance.InvokeGenericMethod<Object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { (System.Type)TResultType } ) , VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> ) } ) , new object[] { visitor }); 
		}

		/// <summary>
		/// Performs the same call as the generic Accept but returns ClrObject; C# cannot overload
		/// on return type alone, hence the underscore.
		/// </summary>
		[DispId( 6 )]
		public VallaRel.ClrObject Accept_( Type TResultType , GenericDbExpressionVisitor visitor )
		{
			return _instance.InvokeGenericMethod<VallaRel.ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { (System.Type)TResultType } ) , VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> ) } ) , new object[] { visitor }); 
		}

		/// <summary>
		/// Unwraps wrapper arguments before comparing, so equality and GetHashCode both come from
		/// the platform node.
		/// </summary>
		[DispId( 7 )]
		public override bool Equals( Object obj )
		{
			return _DbBinaryExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 8 )]
		public new bool Equals( VallaRel.ClrObject obj )
		{
			return _DbBinaryExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 9 )]
		public override int GetHashCode()
		{
			return _DbBinaryExpression.GetHashCode();
		}

		[DispId( 10 )]
		public override string ToString()
		{
			return _DbBinaryExpression.ToString();
		}

		/// <summary>
		/// Re-wraps the same platform node as a general DbExpression wrapper for code that works
		/// with any expression kind.
		/// </summary>
		[DispId( 11 )]
		public DbExpression AsDbExpression()
		{
			return VallaRel.Common.ClrUtils.Wrap<DbExpression>( _DbBinaryExpression ); 
		}

		[DispId( 12 )]
		public Type GetType()
		{
			return (Type)_DbBinaryExpression.GetType();
		}

		/// <summary>
		/// Reports the wrapper class itself, unlike GetType, which reports the platform node's
		/// type.
		/// </summary>
		[DispId( 13 )]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId( 14 )]
		public Object Unwrap()
		{
			return _DbBinaryExpression;
		}

		[DispId( 15 )]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer( _DbBinaryExpression );
		}

		[DispId( 16 )]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject( _DbBinaryExpression );
		}
	}
}
