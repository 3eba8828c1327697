/*
 * Exposes one System.Data.Common.CommandTrees quantifier expression to COM callers by holding it
 * and forwarding every member to it. Values convert implicitly to and from the framework type and
 * the ClrObject handle, with null mapped to null in each direction. Input, Predicate, ResultType
 * and ExpressionKind read the framework properties and convert them to wrapper types. The generic
 * Accept overloads instead invoke through a ClrObject handle kept by _instance.
 */
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbQuantifierExpression : IClrObject
	{
		/// <summary>
		/// Assigned once, in a constructor; the wrapper never replaces the object it forwards to.
		/// </summary>
		private System.Data.Common.CommandTrees.DbQuantifierExpression _DbQuantifierExpression;
		private ClrObject _Instance = null;

		public DbQuantifierExpression(System.Data.Common.CommandTrees.DbQuantifierExpression dbQuantifierExpression)
		{
			this._DbQuantifierExpression = dbQuantifierExpression;
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the framework object from a base-kind wrapper as a quantifier
		/// expression before the main constructor stores it.
		/// </summary>
		public DbQuantifierExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbQuantifierExpression>(dbexpression)) { }


		#region Operators

		public static implicit operator DbQuantifierExpression(System.Data.Common.CommandTrees.DbQuantifierExpression dbQuantifierExpression)
		{
			if ((object)dbQuantifierExpression != null)
				return new DbQuantifierExpression(dbQuantifierExpression);
			else
				return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbQuantifierExpression(DbQuantifierExpression dbQuantifierExpression)
		{
			if (dbQuantifierExpression != null)
				return dbQuantifierExpression._DbQuantifierExpression;
			else
				return null;
		}

		/// <summary>
		/// A handle whose unwrapped object is not a quantifier expression fails the cast with
		/// InvalidCastException.
		/// </summary>
		public static implicit operator DbQuantifierExpression(ClrObject rObject)
		{
			if (rObject != null)
				return new DbQuantifierExpression((System.Data.Common.CommandTrees.DbQuantifierExpression)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(DbQuantifierExpression dbQuantifierExpression)
		{
			if (dbQuantifierExpression != null)
				return dbQuantifierExpression._DbQuantifierExpression.AsClrObject();
			else
				return null;
		}

		#endregion

		/// <summary>
		/// Created by AsClrObject the first time a generic Accept runs, and held in _Instance for
		/// later calls.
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
		/// The framework binding is converted to the wrapper DbExpressionBinding by an explicit
		/// cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DbExpressionBinding Input
		{ get { return (DbExpressionBinding)this._DbQuantifierExpression.Input; } }

		[System.Runtime.InteropServices.DispId(1)]
		public DbExpression Predicate
		{ get { return this._DbQuantifierExpression.Predicate; } }

		[System.Runtime.InteropServices.DispId(2)]
		public TypeUsage ResultType
		{ get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbQuantifierExpression).ResultType; } }

		/// <summary>
		/// This kind is what distinguishes an Any quantifier from an All quantifier.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{ get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbQuantifierExpression).ExpressionKind; } }


		[System.Runtime.InteropServices.DispId(4)]
		public void Accept(DbExpressionVisitor visitor)
		{
			((System.Data.Common.CommandTrees.DbExpression)this._DbQuantifierExpression).Accept(visitor);
		}

		/// <summary>
		/// The method name is passed as a string together with TResultType and the open
		/// DbExpressionVisitor&lt;&gt; type, reaching the framework's generic Accept. Accept_
		/// repeats the call but types the result as ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<System.Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		/// <summary>
		/// The argument is unwrapped before comparison, so a wrapper argument is compared by the
		/// framework object it holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			return this._DbQuantifierExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._DbQuantifierExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return this._DbQuantifierExpression.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return this._DbQuantifierExpression.ToString();
		}


		[System.Runtime.InteropServices.DispId(11)]
		public DbExpression AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbQuantifierExpression);
		}


		/// <summary>
		/// A hiding method, not an override: it returns the framework type only when called through
		/// this class, while GetWrappedType returns the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			return this._DbQuantifierExpression.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return this._DbQuantifierExpression;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DbQuantifierExpression);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return this._DbQuantifierExpression.AsClrObject();
		}

	}
}
