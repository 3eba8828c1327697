/*
 * Wraps a framework limit expression and exposes its argument, its limit and its ties flag to
 * late-bound callers. Members forward to the stored framework object. Reference results are
 * wrapped, and WithTies passes through as a plain bool. The implicit operators convert among the
 * wrapper, the framework type and ClrObject, returning null for null. The generic visitor path
 * needs a ClrObject handle, which is created once on demand and kept in _Instance.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbLimitExpression : IClrObject
	{
		/// <summary>
		/// Set once by the constructor, so a null stored here surfaces only when a member is
		/// called.
		/// </summary>
		System.Data.Common.CommandTrees.DbLimitExpression _DbLimitExpression;
		ClrObject _Instance;
		public DbLimitExpression(System.Data.Common.CommandTrees.DbLimitExpression dbLimitExpression)
		{
			this._DbLimitExpression = dbLimitExpression;

		}
		/// <summary>
		/// UnWrap pulls the framework object out of the general wrapper and treats it as a limit
		/// expression.
		/// </summary>
		public DbLimitExpression(DbExpression dbexpression)
		: this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbLimitExpression>(dbexpression))
		{

		}
		public static implicit operator DbLimitExpression(System.Data.Common.CommandTrees.DbLimitExpression dbLimitExpression)
		{
			if (dbLimitExpression == null) { return null; }
			return new DbLimitExpression(dbLimitExpression);

		}
		/// <summary>
		/// Returns the stored instance itself rather than a new object, so identity with the
		/// framework tree is preserved.
		/// </summary>
		public static implicit operator System.Data.Common.CommandTrees.DbLimitExpression(DbLimitExpression dbLimitExpression)
		{
			if (dbLimitExpression == null) { return null; }
			return dbLimitExpression._DbLimitExpression;
		}
		public static implicit operator DbLimitExpression(ClrObject rObject)
		{
			if (rObject == null) { return null; }
			return new DbLimitExpression((System.Data.Common.CommandTrees.DbLimitExpression)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(DbLimitExpression dbLimitExpression)
		{
			if (dbLimitExpression == null) { return null; }
			return ClrUtils.AsClrObject(dbLimitExpression._DbLimitExpression);
		}
		/// <summary>
		/// Populated through AsClrObject only on the first call that needs it.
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

		[DispId(0)]
		public DbExpression  Argument
		{
			get
			{
				return this._DbLimitExpression.Argument;
			}
		}
		[DispId(1)]
		public DbExpression  Limit
		{
			get
			{
				return this._DbLimitExpression.Limit;
			}
		}
		/// <summary>
		/// A value type, so unlike the other getters it needs no wrapper conversion.
		/// </summary>
		[DispId(2)]
		public bool  WithTies
		{
			get
			{
				return this._DbLimitExpression.WithTies;
			}
		}
		[DispId(3)]
		public TypeUsage  ResultType
		{
			get
			{
				return this._DbLimitExpression.ResultType;
			}
		}
		[DispId(4)]
		public System.Data.Common.CommandTrees.DbExpressionKind  ExpressionKind
		{
			get
			{
				return this._DbLimitExpression.ExpressionKind;
			}
		}
		[DispId(5)]
		public void  Accept(DbExpressionVisitor visitor)
		{
			this._DbLimitExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
		}
		[DispId(6)]
		public Object  Accept(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			// Resolving Accept by name with TResultType at run time lets callers without
			// compile-time generics get a typed visitor result. It is returned as Object here and
			// as a ClrObject from Accept_.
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
			// The comparison runs on unwrapped objects, so a wrapper equals its framework instance
			// when compared from this side.
			return this._DbLimitExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public bool  Equals(ClrObject obj)
		{
			return this._DbLimitExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public override Int32  GetHashCode()
		{
			return this._DbLimitExpression.GetHashCode();
		}
		[DispId(11)]
		public override String  ToString()
		{
			return this._DbLimitExpression.ToString();
		}
		[DispId(12)]
		public DbExpression  AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbLimitExpression);
		}
		/// <summary>
		/// Returns the framework runtime type rather than this class, while the DispId 14 member
		/// returns the wrapper class.
		/// </summary>
		[DispId(13)]
		public VallaRel.Type  GetType()
		{
			return (System.Type)this._DbLimitExpression.GetType();
		}
		[DispId(14)]
		public System.Type  GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		[DispId(15)]
		public object  Unwrap()
		{
			return this._DbLimitExpression;
		}
		[DispId(16)]
		public IntPtr  AsPointer()
		{
			return ClrUtils.AsPointer(this._DbLimitExpression);
		}
		[DispId(17)]
		public ClrObject  AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DbLimitExpression);
		}
	}
}
