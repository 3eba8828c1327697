/*
 * Exposes a framework LIKE expression, with its argument, pattern and escape subexpressions, to
 * late-bound callers through a thin wrapper. Reads forward to the single wrapped instance and
 * return wrapper types, relying on implicit conversions from the framework types. Conversions to
 * and from the framework type and ClrObject pass null through unchanged. Generic visiting is
 * routed through a cached ClrObject handle that invokes Accept reflectively.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbLikeExpression : IClrObject
	{
		/// <summary>
		/// Apart from the cached handle, this is the wrapper's only state, and it is set only by
		/// the constructor.
		/// </summary>
		System.Data.Common.CommandTrees.DbLikeExpression _DbLikeExpression;
		ClrObject _Instance;
		public DbLikeExpression(System.Data.Common.CommandTrees.DbLikeExpression dbLikeExpression)
		{
			this._DbLikeExpression = dbLikeExpression;

		}
		/// <summary>
		/// Narrowing constructor in which ClrUtils.UnWrap extracts the framework object from the
		/// general wrapper as a LIKE expression.
		/// </summary>
		public DbLikeExpression(DbExpression dbexpression)
		: this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbLikeExpression>(dbexpression))
		{

		}
		public static implicit operator DbLikeExpression(System.Data.Common.CommandTrees.DbLikeExpression dbLikeExpression)
		{
			if (dbLikeExpression == null) { return null; }
			return new DbLikeExpression(dbLikeExpression);

		}
		public static implicit operator System.Data.Common.CommandTrees.DbLikeExpression(DbLikeExpression dbLikeExpression)
		{
			if (dbLikeExpression == null) { return null; }
			return dbLikeExpression._DbLikeExpression;
		}
		public static implicit operator DbLikeExpression(ClrObject rObject)
		{
			if (rObject == null) { return null; }
			// UnwrapObject yields an object that is then cast directly, so anything other than a
			// framework LIKE expression raises InvalidCastException here.
			return new DbLikeExpression((System.Data.Common.CommandTrees.DbLikeExpression)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(DbLikeExpression dbLikeExpression)
		{
			if (dbLikeExpression == null) { return null; }
			return ClrUtils.AsClrObject(dbLikeExpression._DbLikeExpression);
		}
		/// <summary>
		/// The first generic Accept call builds this handle through AsClrObject, and later calls
		/// reuse it.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (this._Instance == null)
				{
					this._Instance = this.AsClrObject();
				}
				return this._Instance;
			}
		}

		/// <summary>
		/// The three subexpression getters return framework expressions converted implicitly to the
		/// DbExpression wrapper.
		/// </summary>
		[DispId(0)]
		public DbExpression  Argument
		{
			get
			{
				return this._DbLikeExpression.Argument;
			}
		}
		[DispId(1)]
		public DbExpression  Pattern
		{
			get
			{
				return this._DbLikeExpression.Pattern;
			}
		}
		[DispId(2)]
		public DbExpression  Escape
		{
			get
			{
				return this._DbLikeExpression.Escape;
			}
		}
		[DispId(3)]
		public TypeUsage  ResultType
		{
			get
			{
				return this._DbLikeExpression.ResultType;
			}
		}
		[DispId(4)]
		public System.Data.Common.CommandTrees.DbExpressionKind  ExpressionKind
		{
			get
			{
				return this._DbLikeExpression.ExpressionKind;
			}
		}
		[DispId(5)]
		public void  Accept(DbExpressionVisitor visitor)
		{
			// The wrapper visitor must convert explicitly to the framework visitor, and dispatch
			// then happens inside the framework expression.
			this._DbLikeExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
		}
		[DispId(6)]
		public Object  Accept(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			// TResultType becomes the generic argument of the framework Accept, and the second
			// type array names the parameter type used to pick the overload.
			return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(DbExpressionVisitor<>)), visitor);
		}
		[DispId(7)]
		public ClrObject  Accept_(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(DbExpressionVisitor<>)), visitor);
		}
		[DispId(8)]
		public override bool  Equals(System.Object obj)
		{
			return this._DbLikeExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public bool  Equals(ClrObject obj)
		{
			// Both Equals overloads unwrap their argument, and GetHashCode forwards as well, so
			// hashing stays consistent with that equality.
			return this._DbLikeExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public override Int32  GetHashCode()
		{
			return this._DbLikeExpression.GetHashCode();
		}
		[DispId(11)]
		public override String  ToString()
		{
			return this._DbLikeExpression.ToString();
		}
		[DispId(12)]
		public DbExpression  AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbLikeExpression);
		}
		/// <summary>
		/// Returns the framework runtime type, whereas GetWrappedType uses base.GetType to return
		/// the wrapper class.
		/// </summary>
		[DispId(13)]
		public VallaRel.Type  GetType()
		{
			return (System.Type)this._DbLikeExpression.GetType();
		}
		[DispId(14)]
		public System.Type  GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		[DispId(15)]
		public object  Unwrap()
		{
			return this._DbLikeExpression;
		}
		[DispId(16)]
		public IntPtr  AsPointer()
		{
			return ClrUtils.AsPointer(this._DbLikeExpression);
		}
		[DispId(17)]
		public ClrObject  AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DbLikeExpression);
		}
	}
}
