/*
 * Wraps a framework lambda command-tree expression so late-bound callers can reach it through
 * dispatch IDs and ClrObject handles. Every member forwards to the one wrapped instance. Results
 * are converted into wrapper types on the way out, and arguments are unwrapped on the way in. The
 * implicit operators move values between the wrapper, the framework type and ClrObject, and each
 * maps null to null. Generic visitor calls go through a lazily cached ClrObject handle and a
 * reflective invocation by name.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbLambdaExpression : IClrObject
	{
		/// <summary>
		/// Every member reads this wrapped framework expression, so a wrapper built around null
		/// throws NullReferenceException on first use.
		/// </summary>
		System.Data.Common.CommandTrees.DbLambdaExpression _DbLambdaExpression;
		ClrObject _Instance;
		public DbLambdaExpression(System.Data.Common.CommandTrees.DbLambdaExpression dbLambdaExpression)
		{
			this._DbLambdaExpression = dbLambdaExpression;

		}
		/// <summary>
		/// Narrows any general expression wrapper to this type: ClrUtils.UnWrap extracts the
		/// contained object as a framework lambda expression.
		/// </summary>
		public DbLambdaExpression(DbExpression dbexpression)
		: this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbLambdaExpression>(dbexpression))
		{

		}
		public static implicit operator DbLambdaExpression(System.Data.Common.CommandTrees.DbLambdaExpression dbLambdaExpression)
		{
			if (dbLambdaExpression == null) { return null; }
			return new DbLambdaExpression(dbLambdaExpression);

		}
		public static implicit operator System.Data.Common.CommandTrees.DbLambdaExpression(DbLambdaExpression dbLambdaExpression)
		{
			if (dbLambdaExpression == null) { return null; }
			return dbLambdaExpression._DbLambdaExpression;
		}
		public static implicit operator DbLambdaExpression(ClrObject rObject)
		{
			if (rObject == null) { return null; }
			// The direct cast throws InvalidCastException when the ClrObject holds something other
			// than a framework lambda expression.
			return new DbLambdaExpression((System.Data.Common.CommandTrees.DbLambdaExpression)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(DbLambdaExpression dbLambdaExpression)
		{
			if (dbLambdaExpression == null) { return null; }
			return ClrUtils.AsClrObject(dbLambdaExpression._DbLambdaExpression);
		}
		/// <summary>
		/// Built from AsClrObject on first access and reused afterwards, so both generic Accept
		/// overloads share one handle per wrapper.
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
		/// DispId values give late-bound callers stable member numbers, and renumbering them
		/// changes what existing callers bind to.
		/// </summary>
		[DispId(0)]
		public DbLambda  Lambda
		{
			get
			{
				return this._DbLambdaExpression.Lambda;
			}
		}
		[DispId(1)]
		public VallaRel.Collections.Generic.GenericIList  Arguments
		{
			get
			{
				// The framework argument list is wrapped rather than returned raw, so callers
				// receive a GenericIList.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._DbLambdaExpression.Arguments);
			}
		}
		[DispId(2)]
		public TypeUsage  ResultType
		{
			get
			{
				return this._DbLambdaExpression.ResultType;
			}
		}
		[DispId(3)]
		public System.Data.Common.CommandTrees.DbExpressionKind  ExpressionKind
		{
			get
			{
				return this._DbLambdaExpression.ExpressionKind;
			}
		}
		[DispId(4)]
		public void  Accept(DbExpressionVisitor visitor)
		{
			this._DbLambdaExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
		}
		[DispId(5)]
		public Object  Accept(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			// The result type is known only at run time, so Accept is found by name and invoked
			// with TResultType as its type argument and the open DbExpressionVisitor<> as its
			// parameter shape. Accept_ does the same but returns a ClrObject.
			return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(DbExpressionVisitor<>)), visitor);
		}
		[DispId(6)]
		public ClrObject  Accept_(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(DbExpressionVisitor<>)), visitor);
		}
		[DispId(7)]
		public override bool  Equals(System.Object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to the framework object
			// it wraps.
			return this._DbLambdaExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool  Equals(ClrObject obj)
		{
			return this._DbLambdaExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override Int32  GetHashCode()
		{
			return this._DbLambdaExpression.GetHashCode();
		}
		[DispId(10)]
		public override String  ToString()
		{
			return this._DbLambdaExpression.ToString();
		}
		[DispId(11)]
		public DbExpression  AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbLambdaExpression);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped framework type, while GetWrappedType
		/// reports this wrapper's own class.
		/// </summary>
		[DispId(12)]
		public VallaRel.Type  GetType()
		{
			return (System.Type)this._DbLambdaExpression.GetType();
		}
		[DispId(13)]
		public System.Type  GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		[DispId(14)]
		public object  Unwrap()
		{
			return this._DbLambdaExpression;
		}
		[DispId(15)]
		public IntPtr  AsPointer()
		{
			return ClrUtils.AsPointer(this._DbLambdaExpression);
		}
		[DispId(16)]
		public ClrObject  AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DbLambdaExpression);
		}
	}
}
