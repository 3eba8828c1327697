/*
 * Wraps a framework NOT expression with a single argument for late-bound callers, and each member
 * delegates to the stored framework instance. It can be built from the framework type, from a
 * unary-expression wrapper or from a ClrObject. It converts back implicitly to the framework type
 * and to ClrObject, with null passing through. Generic visitor calls reflectively invoke Accept
 * through a ClrObject handle cached on first use.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbNotExpression : IClrObject
	{
		/// <summary>
		/// Holds the framework expression, and Unwrap returns this exact reference.
		/// </summary>
		System.Data.Common.CommandTrees.DbNotExpression _DbNotExpression;
		ClrObject _Instance;
		public DbNotExpression(System.Data.Common.CommandTrees.DbNotExpression dbNotExpression)
		{
			this._DbNotExpression = dbNotExpression;

		}
		/// <summary>
		/// Takes the unary wrapper rather than a general expression, matching AsDbUnaryExpression
		/// below, and UnWrap casts the contained object to the NOT type.
		/// </summary>
		public DbNotExpression(DbUnaryExpression dbunaryexpression)
		: this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbNotExpression>(dbunaryexpression))
		{

		}
		public static implicit operator DbNotExpression(System.Data.Common.CommandTrees.DbNotExpression dbNotExpression)
		{
			if (dbNotExpression == null) { return null; }
			return new DbNotExpression(dbNotExpression);

		}
		public static implicit operator System.Data.Common.CommandTrees.DbNotExpression(DbNotExpression dbNotExpression)
		{
			if (dbNotExpression == null) { return null; }
			return dbNotExpression._DbNotExpression;
		}
		public static implicit operator DbNotExpression(ClrObject rObject)
		{
			if (rObject == null) { return null; }
			// The cast throws InvalidCastException when the ClrObject holds another framework
			// type.
			return new DbNotExpression((System.Data.Common.CommandTrees.DbNotExpression)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(DbNotExpression dbNotExpression)
		{
			if (dbNotExpression == null) { return null; }
			return ClrUtils.AsClrObject(dbNotExpression._DbNotExpression);
		}
		/// <summary>
		/// Taken from AsClrObject the first time it is read and kept from then on for this wrapper.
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
		/// The single operand, returned through an implicit conversion to the DbExpression wrapper.
		/// </summary>
		[DispId(0)]
		public DbExpression  Argument
		{
			get
			{
				return this._DbNotExpression.Argument;
			}
		}
		[DispId(1)]
		public TypeUsage  ResultType
		{
			get
			{
				return this._DbNotExpression.ResultType;
			}
		}
		[DispId(2)]
		public System.Data.Common.CommandTrees.DbExpressionKind  ExpressionKind
		{
			get
			{
				return this._DbNotExpression.ExpressionKind;
			}
		}
		[DispId(3)]
		public Object  Accept(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			// With TResultType as the type argument and the open visitor type as the parameter
			// shape, the framework Accept is chosen and run at run time. The result comes back as
			// Object here, or as a ClrObject from Accept_.
			return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(DbExpressionVisitor<>)), visitor);
		}
		[DispId(4)]
		public ClrObject  Accept_(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(DbExpressionVisitor<>)), visitor);
		}
		[DispId(5)]
		public void  Accept(DbExpressionVisitor visitor)
		{
			// The explicit conversion from the wrapper visitor must yield a framework visitor
			// before the framework expression dispatches.
			this._DbNotExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
		}
		[DispId(6)]
		public override bool  Equals(System.Object obj)
		{
			return this._DbNotExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool  Equals(ClrObject obj)
		{
			return this._DbNotExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public override Int32  GetHashCode()
		{
			// Forwarding keeps hash codes equal to the framework object's, which matches the
			// unwrapping Equals above.
			return this._DbNotExpression.GetHashCode();
		}
		[DispId(9)]
		public override String  ToString()
		{
			return this._DbNotExpression.ToString();
		}
		/// <summary>
		/// Wraps the same instance as a unary expression, the inverse of the DbUnaryExpression
		/// constructor.
		/// </summary>
		[DispId(10)]
		public DbUnaryExpression  AsDbUnaryExpression()
		{
			return ClrUtils.Wrap<DbUnaryExpression>(this._DbNotExpression);
		}
		[DispId(11)]
		public VallaRel.Type  GetType()
		{
			return (System.Type)this._DbNotExpression.GetType();
		}
		[DispId(12)]
		public System.Type  GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		[DispId(13)]
		public object  Unwrap()
		{
			return this._DbNotExpression;
		}
		[DispId(14)]
		public IntPtr  AsPointer()
		{
			return ClrUtils.AsPointer(this._DbNotExpression);
		}
		[DispId(15)]
		public ClrObject  AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DbNotExpression);
		}
	}
}
