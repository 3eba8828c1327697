/*
 * Wraps a System.Data.Common.CommandTrees.DbExceptExpression and exposes its Left and Right
 * operands, result type, kind and visitor entry points under fixed DispIds. Each member forwards
 * to the held instance. Implicit conversions link the wrapper, the wrapped type and ClrObject,
 * passing null through unchanged. The generic Accept overloads invoke the inner generic method by
 * name through a ClrObject that is built lazily and cached in _Instance.
 */
using System;

namespace VallaRel.Data.Common.CommandTrees {

	public class DbExceptExpression : IClrObject {

		/// <summary>
		/// Every member dereferences this field, and nothing checks it for null when it is stored.
		/// </summary>
		private System.Data.Common.CommandTrees.DbExceptExpression _DbExceptExpression ;

		/// <summary>
		/// Stays null until _instance is read, which happens in the generic Accept overloads.
		/// </summary>
		private ClrObject _Instance;

		public DbExceptExpression( System.Data.Common.CommandTrees.DbExceptExpression dbExceptExpression) 
		{
			this._DbExceptExpression = dbExceptExpression;
		}

		/// <summary>
		/// Converts a binary-expression wrapper by unwrapping it to the except type with
		/// ClrUtils.UnWrap and passing the result to the first constructor.
		/// </summary>
		public DbExceptExpression( DbBinaryExpression dbbinaryexpression ) : this( VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbExceptExpression>(dbbinaryexpression)) { }

		/// <summary>
		/// Returns null for null input instead of wrapping it.
		/// </summary>
		public static implicit operator DbExceptExpression(System.Data.Common.CommandTrees.DbExceptExpression dbExceptExpression )
		{
			if ( dbExceptExpression != null )
				return new VallaRel.Data.Common.CommandTrees.DbExceptExpression( dbExceptExpression);
			return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbExceptExpression(DbExceptExpression dbExceptExpression)
		{
			if ( dbExceptExpression != null )
				return dbExceptExpression._DbExceptExpression;
			return null;
		}

		/// <summary>
		/// The result of UnwrapObject is cast to the except type, so a ClrObject holding any other
		/// type makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator DbExceptExpression(ClrObject rObject) {
			if ( rObject != (ClrObject)null )
				return new VallaRel.Data.Common.CommandTrees.DbExceptExpression((System.Data.Common.CommandTrees.DbExceptExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Unlike _instance, this creates a new ClrObject on every conversion.
		/// </summary>
		public static implicit operator ClrObject( DbExceptExpression dbExceptExpression) {
			if ( dbExceptExpression != null )
				return VallaRel.Common.ClrUtils.AsClrObject(dbExceptExpression._DbExceptExpression); 
			return null;
		}


		/// <summary>
		/// Lazy cache: the first read calls AsClrObject, and later reads reuse the stored value.
		/// </summary>
		internal ClrObject _instance
		{
			get {
				if ( _Instance == (ClrObject)null ) {
					_Instance = AsClrObject();
				}
				return _Instance; 
			}
		}


    [System.Runtime.InteropServices.DispId(0)]
    public DbExpression Left  {
		 get { 
			// Left and Right each return the inner operand cast to the DbExpression wrapper.
			return (DbExpression)_DbExceptExpression.Left ; 
		}
	}

    [System.Runtime.InteropServices.DispId(1)]
    public DbExpression Right  {
		 get { 
			return (DbExpression)_DbExceptExpression.Right ; 
		}
	}

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Data.Metadata.Edm.TypeUsage ResultType  {
		 get { 
			return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbExceptExpression.ResultType ; 
		}
	}

    [System.Runtime.InteropServices.DispId(3)]
    public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind  {
		 get { 
			return _DbExceptExpression.ExpressionKind ; 
		}
	}
    [System.Runtime.InteropServices.DispId(4)]
    public void Accept( DbExpressionVisitor visitor ) {
                _DbExceptExpression.Accept( (System.Data.Common.CommandTrees.DbExpressionVisitor)visitor ); ;
        }

    [System.Runtime.InteropServices.DispId(5)]
    public object Accept(Type TResultType, GenericDbExpressionVisitor visitor ) {
                        // The inner Accept is generic in its result type, so it is called by name
                        // through the cached ClrObject, with TResultType as the type argument and
                        // DbExpressionVisitor<> as the parameter type. For example, passing
                        // typeof(int) calls Accept<int> with the visitor.
                        return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> )), visitor);
        }

    [System.Runtime.InteropServices.DispId(6)]
    public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor ) {
                        // Identical dispatch to the overload above, but typed as ClrObject.
                        return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> )), visitor);
        }

    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals( object obj ) {
                // The argument is unwrapped with ClrUtils.UnwrapObject before the inner Equals
                // sees it.
                return _DbExceptExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) ); 
        }

    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals( ClrObject obj ) {
                return _DbExceptExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) ); 
        }

    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode(  ) {
                // Forwarded so that equal wrappers hash alike, matching Equals.
                return _DbExceptExpression.GetHashCode(  ); 
        }

    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString(  ) {
                return _DbExceptExpression.ToString(  ); 
        }

    [System.Runtime.InteropServices.DispId(11)]
    public DbBinaryExpression AsDbBinaryExpression(  ) {
                return VallaRel.Common.ClrUtils.Wrap<DbBinaryExpression>( _DbExceptExpression ); 
        }

    [System.Runtime.InteropServices.DispId(12)]
    public new Type GetType() {
                return _DbExceptExpression.GetType();
        }

    [System.Runtime.InteropServices.DispId(13)]
    public Type GetWrappedType() {
                return base.GetType(); 
        }

    [System.Runtime.InteropServices.DispId(14)]
    public object Unwrap() {
			// Hands back the inner expression itself, with no copy or conversion.
			return _DbExceptExpression ;
	}

    [System.Runtime.InteropServices.DispId(15)]
    public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _DbExceptExpression ) ;
	}

    [System.Runtime.InteropServices.DispId(16)]
    public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _DbExceptExpression ) ;
	}
}


}
