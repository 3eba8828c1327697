/*
 * Wraps a platform DbAndExpression, the logical AND node of a command tree, for late-bound COM
 * callers, with the same null-preserving conversions to and from the platform object and
 * ClrObject. It can be built from a DbBinaryExpression wrapper and turned back into one through
 * AsDbBinaryExpression. Left, Right and ResultType come back as VallaRel wrappers, while
 * ExpressionKind is passed through as the platform enum. The generic Accept overloads go through a
 * lazily cached ClrObject view of the node, so the visitor's result type can be given as a Type
 * value at run time.
 */
using System;
using VallaRel.Common;
using VallaRel.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbAndExpression : IClrObject
	{
		private System.Data.Common.CommandTrees.DbAndExpression _DbAndExpression;
		/// <summary>
		/// Caches the ClrObject view that the generic Accept calls use; it stays null until
		/// _instance is first read.
		/// </summary>
		private ClrObject _Instance;

		public
		DbAndExpression( System.Data.Common.CommandTrees.DbAndExpression dbAndExpression )
		{
			_DbAndExpression = dbAndExpression;
		}

		/// <summary>
		/// Narrows a wrapped binary expression back to the AND node it holds, the reverse of
		/// AsDbBinaryExpression, and then runs the platform-object constructor.
		/// </summary>
		public
		DbAndExpression( DbBinaryExpression dbbinaryexpression )
			: this( VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbAndExpression>( dbbinaryexpression ) )
		{
		}

		public static implicit operator DbAndExpression( System.Data.Common.CommandTrees.DbAndExpression dbAndExpression )
		{
			if ( (object)dbAndExpression != null )
			{
				return new DbAndExpression( dbAndExpression );
			}
			return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbAndExpression( DbAndExpression dbAndExpression )
		{
			if ( dbAndExpression != null )
			{
				return dbAndExpression._DbAndExpression;
			}
			return null;
		}

		public static implicit operator DbAndExpression( VallaRel.ClrObject rObject )
		{
			if ( !( rObject == (ClrObject)null ) )
			{
				return new DbAndExpression( (System.Data.Common.CommandTrees.DbAndExpression)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject( DbAndExpression dbAndExpression )
		{
			if ( dbAndExpression != null )
			{
				return VallaRel.Common.ClrUtils.AsClrObject( dbAndExpression._DbAndExpression );
			}
			return null;
		}

		/// <summary>
		/// Builds the ClrObject view on first use and reuses it afterwards, so repeated generic
		/// Accept calls do not convert the node again.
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

		[DispId( 0 )]
		public DbExpression Left
		{
			get
			{
				return (DbExpression)_DbAndExpression.Left;
			}
		}

		[DispId( 1 )]
		public DbExpression Right
		{
			get
			{
				return (DbExpression)_DbAndExpression.Right;
			}
		}

		[DispId( 2 )]
		public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
		{
			get
			{
				return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbAndExpression.ResultType;
			}
		}

		[DispId( 3 )]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{
			get
			{
				return _DbAndExpression.ExpressionKind;
			}
		}

		/// <summary>
		/// Invokes the closed method Accept&lt;TResultType&gt;: the first array supplies the type
		/// argument and the second describes the parameter as the open DbExpressionVisitor&lt;&gt;,
		/// which sets it apart from Accept(DbExpressionVisitor). The visitor wrapper is passed as
		/// it stands.
		/// </summary>
		[DispId( 4 )]
		public Object Accept( Type TResultType , GenericDbExpressionVisitor visitor )
		{
			return _instance.InvokeGenericMethod<Object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { (System.Type)TResultType } ) , VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> ) } ) , new object[] { visitor }); 
		}

		/// <summary>
		/// Performs the same invocation as Accept but types the result as ClrObject; the trailing
		/// underscore is needed because C# cannot overload on return type alone.
		/// </summary>
		[DispId( 5 )]
		public VallaRel.ClrObject Accept_( Type TResultType , GenericDbExpressionVisitor visitor )
		{
			return _instance.InvokeGenericMethod<VallaRel.ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { (System.Type)TResultType } ) , VallaRel.Common.ClrUtils.CreateTypeArray( new System.Type[] { typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> ) } ) , new object[] { visitor }); 
		}

		/// <summary>
		/// The platform node calls back into the converted visitor for this AND node and returns
		/// nothing, so any result has to be collected inside the visitor.
		/// </summary>
		[DispId( 6 )]
		public void Accept( VallaRel.Data.Common.CommandTrees.DbExpressionVisitor visitor )
		{
			_DbAndExpression.Accept( (System.Data.Common.CommandTrees.DbExpressionVisitor)visitor ); 
		}

		/// <summary>
		/// Unwraps the argument first, so two wrappers around the same platform node compare by the
		/// platform's Equals and not by wrapper identity.
		/// </summary>
		[DispId( 7 )]
		public override bool Equals( Object obj )
		{
			return _DbAndExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 8 )]
		public new bool Equals( VallaRel.ClrObject obj )
		{
			return _DbAndExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 9 )]
		public override int GetHashCode()
		{
			return _DbAndExpression.GetHashCode();
		}

		[DispId( 10 )]
		public override string ToString()
		{
			return _DbAndExpression.ToString();
		}

		/// <summary>
		/// Re-wraps the same platform node as the more general binary-expression wrapper, so it can
		/// be handed to code that expects DbBinaryExpression.
		/// </summary>
		[DispId( 11 )]
		public DbBinaryExpression AsDbBinaryExpression()
		{
			return VallaRel.Common.ClrUtils.Wrap<DbBinaryExpression>( _DbAndExpression ); 
		}

		[DispId( 12 )]
		public Type GetType()
		{
			return (Type)_DbAndExpression.GetType();
		}

		/// <summary>
		/// Returns the runtime type of this wrapper class, while GetType reports the platform
		/// node's type.
		/// </summary>
		[DispId( 13 )]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId( 14 )]
		public Object Unwrap()
		{
			return _DbAndExpression;
		}

		[DispId( 15 )]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer( _DbAndExpression );
		}

		[DispId( 16 )]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject( _DbAndExpression );
		}
	}
}
