/*
 * Wraps a System.Data.Common.CommandTrees.DbEntityRefExpression and exposes its members under
 * fixed DispIds, forwarding each call to the held instance. Implicit conversions move values
 * between the wrapper, the wrapped type and ClrObject, and each one turns null into null. Most
 * members call the wrapped object directly. The two generic Accept overloads instead go through a
 * ClrObject that the _instance property creates on first use and then reuses.
 */
using System;

namespace VallaRel.Data.Common.CommandTrees {

	public class DbEntityRefExpression : IClrObject {

		/// <summary>
		/// Read by every member. The constructor stores it without a null check, so if it is null,
		/// member calls throw NullReferenceException.
		/// </summary>
		private System.Data.Common.CommandTrees.DbEntityRefExpression _DbEntityRefExpression ;

		/// <summary>
		/// Backing cache for _instance; it stays null until _instance is first read.
		/// </summary>
		private ClrObject _Instance;

		public DbEntityRefExpression( System.Data.Common.CommandTrees.DbEntityRefExpression dbEntityRefExpression) 
		{
			this._DbEntityRefExpression = dbEntityRefExpression;
		}

		/// <summary>
		/// Unwraps the unary-expression wrapper to the entity-ref type through ClrUtils.UnWrap,
		/// then chains to the first constructor.
		/// </summary>
		public DbEntityRefExpression( DbUnaryExpression dbunaryexpression ) : this( VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbEntityRefExpression>(dbunaryexpression)) { }

		/// <summary>
		/// Null maps to null, so callers can convert without checking first.
		/// </summary>
		public static implicit operator DbEntityRefExpression(System.Data.Common.CommandTrees.DbEntityRefExpression dbEntityRefExpression )
		{
			if ( dbEntityRefExpression != null )
				return new VallaRel.Data.Common.CommandTrees.DbEntityRefExpression( dbEntityRefExpression);
			return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbEntityRefExpression(DbEntityRefExpression dbEntityRefExpression)
		{
			if ( dbEntityRefExpression != null )
				return dbEntityRefExpression._DbEntityRefExpression;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the ClrObject unwraps to some other
		/// type.
		/// </summary>
		public static implicit operator DbEntityRefExpression(ClrObject rObject) {
			if ( rObject != (ClrObject)null )
				return new VallaRel.Data.Common.CommandTrees.DbEntityRefExpression((System.Data.Common.CommandTrees.DbEntityRefExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Builds a fresh ClrObject on each conversion rather than using the cached _instance.
		/// </summary>
		public static implicit operator ClrObject( DbEntityRefExpression dbEntityRefExpression) {
			if ( dbEntityRefExpression != null )
				return VallaRel.Common.ClrUtils.AsClrObject(dbEntityRefExpression._DbEntityRefExpression); 
			return null;
		}


		/// <summary>
		/// The first read calls AsClrObject and keeps the result, and later reads return that same
		/// object.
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
    public DbExpression Argument  {
		 get { 
			// The inner Argument is converted to the DbExpression wrapper by an explicit cast.
			return (DbExpression)_DbEntityRefExpression.Argument ; 
		}
	}

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Data.Metadata.Edm.TypeUsage ResultType  {
		 get { 
			return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbEntityRefExpression.ResultType ; 
		}
	}

    [System.Runtime.InteropServices.DispId(2)]
    public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind  {
		 get { 
			return _DbEntityRefExpression.ExpressionKind ; 
		}
	}
    [System.Runtime.InteropServices.DispId(3)]
    public void Accept( DbExpressionVisitor visitor ) {
                _DbEntityRefExpression.Accept( (System.Data.Common.CommandTrees.DbExpressionVisitor)visitor ); ;
        }

    [System.Runtime.InteropServices.DispId(4)]
    public object Accept(Type TResultType, GenericDbExpressionVisitor visitor ) {
                        // A generic method can't be called directly with a type known only at run
                        // time, so Accept is invoked by name on the cached ClrObject. TResultType
                        // is the generic argument, DbExpressionVisitor<> is the parameter type,
                        // and the result comes back as object.
                        return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> )), visitor);
        }

    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor ) {
                        // Same call as the overload above, but the result is returned as a
                        // ClrObject.
                        return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof( System.Data.Common.CommandTrees.DbExpressionVisitor<> )), visitor);
        }

    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals( object obj ) {
                // obj passes through ClrUtils.UnwrapObject first, so the wrapped object's Equals
                // decides the result against the unwrapped argument.
                return _DbEntityRefExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) ); 
        }

    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals( ClrObject obj ) {
                return _DbEntityRefExpression.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) ); 
        }

    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode(  ) {
                // Forwarded, so hashing matches the forwarded Equals.
                return _DbEntityRefExpression.GetHashCode(  ); 
        }

    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString(  ) {
                return _DbEntityRefExpression.ToString(  ); 
        }

    [System.Runtime.InteropServices.DispId(10)]
    public DbUnaryExpression AsDbUnaryExpression(  ) {
                return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>( _DbEntityRefExpression ); 
        }

    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType() {
                // Hides object.GetType and reports the wrapped object's runtime type;
                // GetWrappedType returns the wrapper's own type through base.GetType.
                return _DbEntityRefExpression.GetType();
        }

    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType() {
                return base.GetType(); 
        }

    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap() {
			return _DbEntityRefExpression ;
	}

    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _DbEntityRefExpression ) ;
	}

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _DbEntityRefExpression ) ;
	}
}


}
