/*
 * Wraps one System.Data.Common.CommandTrees property expression in a COM-dispatchable class whose
 * members all forward to that wrapped instance. Implicit conversions carry values between the
 * wrapper, the framework type and the ClrObject handle, each turning null into null. Most members
 * call the framework object directly. Only the generic Accept overloads go through a ClrObject
 * handle that _instance creates on first use and then keeps. Equality, hashing and ToString come
 * from the wrapped expression.
 */
using VallaRel.Common;
using System;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbPropertyExpression : IClrObject
	{
		/// <summary>
		/// The framework expression that every forwarding member reads; only the constructor
		/// assigns it.
		/// </summary>
		private System.Data.Common.CommandTrees.DbPropertyExpression _DbPropertyExpression;
		private ClrObject _Instance = null;

		public DbPropertyExpression(System.Data.Common.CommandTrees.DbPropertyExpression dbPropertyExpression)
		{
			this._DbPropertyExpression = dbPropertyExpression;
		}

		public DbPropertyExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbPropertyExpression>(dbexpression)) { }


		#region Operators

		public static implicit operator DbPropertyExpression(System.Data.Common.CommandTrees.DbPropertyExpression dbPropertyExpression)
		{
			// The cast to object makes this a reference test, so no == operator on the framework
			// type takes part.
			if ((object)dbPropertyExpression != null)
				return new DbPropertyExpression(dbPropertyExpression);
			else
				return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbPropertyExpression(DbPropertyExpression dbPropertyExpression)
		{
			if (dbPropertyExpression != null)
				return dbPropertyExpression._DbPropertyExpression;
			else
				return null;
		}

		/// <summary>
		/// The unwrapped value is cast rather than tested, so a handle holding another expression
		/// kind throws InvalidCastException instead of giving null.
		/// </summary>
		public static implicit operator DbPropertyExpression(ClrObject rObject)
		{
			if (rObject != null)
				return new DbPropertyExpression((System.Data.Common.CommandTrees.DbPropertyExpression)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(DbPropertyExpression dbPropertyExpression)
		{
			if (dbPropertyExpression != null)
				return dbPropertyExpression._DbPropertyExpression.AsClrObject();
			else
				return null;
		}

		#endregion

		/// <summary>
		/// Filled from AsClrObject on first read and reused by every later generic Accept call.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (this._Instance == null)
					this._Instance = this.AsClrObject();
				return this._Instance;
			}
		}




		/// <summary>
		/// DispId numbers the members from 0 in declaration order for COM late binding, so
		/// renumbering or reordering them changes what dispatch clients reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public EdmMember Property
		{ get { return this._DbPropertyExpression.Property; } }

		[System.Runtime.InteropServices.DispId(1)]
		public DbExpression Instance
		{ get { return this._DbPropertyExpression.Instance; } }

		[System.Runtime.InteropServices.DispId(2)]
		public TypeUsage ResultType
		{ get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbPropertyExpression).ResultType; } }
  
		[System.Runtime.InteropServices.DispId(3)]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{ get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbPropertyExpression).ExpressionKind; } }


		/// <summary>
		/// Calls the framework's generic Accept by name, with TResultType as its type argument and
		/// the open DbExpressionVisitor&lt;&gt; as the parameter type. Accept_ below makes the same
		/// call but returns a ClrObject handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<System.Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Accept(DbExpressionVisitor visitor)
		{
			((System.Data.Common.CommandTrees.DbExpression)this._DbPropertyExpression).Accept(visitor);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.Generic.GenericKeyValuePair ToKeyValuePair()
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyValuePair>(this._DbPropertyExpression.ToKeyValuePair());
		}

		/// <summary>
		/// Both Equals overloads pass the argument through ClrUtils.UnwrapObject first, so the
		/// wrapped expression's own Equals makes the decision. GetHashCode likewise comes from that
		/// object to stay consistent with it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj)
		{
			return this._DbPropertyExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return this._DbPropertyExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			return this._DbPropertyExpression.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return this._DbPropertyExpression.ToString();
		}


		[System.Runtime.InteropServices.DispId(12)]
		public DbExpression AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbPropertyExpression);
		}


		/// <summary>
		/// Hides Object.GetType instead of overriding it: through this class it yields the
		/// framework type, while GetWrappedType yields the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			return this._DbPropertyExpression.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return this._DbPropertyExpression;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DbPropertyExpression);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return this._DbPropertyExpression.AsClrObject();
		}

	}
}
