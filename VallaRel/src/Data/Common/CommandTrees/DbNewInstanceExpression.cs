/*
 * Wraps a framework new-instance expression, which builds a value of its result type from its
 * arguments, behind a dispatch-friendly class. Each member delegates to the stored framework
 * object. The argument list comes back wrapped as a GenericIList, and other results come back
 * through implicit conversions. The implicit operators map null to null and otherwise wrap or
 * unwrap. As in the not-expression wrapper, and unlike the lambda, like and limit wrappers, the
 * generic Accept overloads take DispIds 3 and 4 ahead of the non-generic Accept at 5, so member
 * numbering differs between these classes.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbNewInstanceExpression : IClrObject
	{
		/// <summary>
		/// This wrapped framework object is the only source of data for every member.
		/// </summary>
		System.Data.Common.CommandTrees.DbNewInstanceExpression _DbNewInstanceExpression;
		ClrObject _Instance;
		public DbNewInstanceExpression(System.Data.Common.CommandTrees.DbNewInstanceExpression dbNewInstanceExpression)
		{
			this._DbNewInstanceExpression = dbNewInstanceExpression;

		}
		/// <summary>
		/// Builds this wrapper from a general expression wrapper by unwrapping and casting through
		/// ClrUtils.UnWrap.
		/// </summary>
		public DbNewInstanceExpression(DbExpression dbexpression)
		: this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbNewInstanceExpression>(dbexpression))
		{

		}
		public static implicit operator DbNewInstanceExpression(System.Data.Common.CommandTrees.DbNewInstanceExpression dbNewInstanceExpression)
		{
			if (dbNewInstanceExpression == null) { return null; }
			return new DbNewInstanceExpression(dbNewInstanceExpression);

		}
		public static implicit operator System.Data.Common.CommandTrees.DbNewInstanceExpression(DbNewInstanceExpression dbNewInstanceExpression)
		{
			if (dbNewInstanceExpression == null) { return null; }
			return dbNewInstanceExpression._DbNewInstanceExpression;
		}
		public static implicit operator DbNewInstanceExpression(ClrObject rObject)
		{
			if (rObject == null) { return null; }
			// The cast throws InvalidCastException when the handle holds a different framework
			// type.
			return new DbNewInstanceExpression((System.Data.Common.CommandTrees.DbNewInstanceExpression)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(DbNewInstanceExpression dbNewInstanceExpression)
		{
			if (dbNewInstanceExpression == null) { return null; }
			return ClrUtils.AsClrObject(dbNewInstanceExpression._DbNewInstanceExpression);
		}
		/// <summary>
		/// Caches the AsClrObject result on first use, so repeated generic visits reuse one handle.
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
		public VallaRel.Collections.Generic.GenericIList  Arguments
		{
			get
			{
				// Wrapping converts the framework argument list into the GenericIList type that
				// callers see.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._DbNewInstanceExpression.Arguments);
			}
		}
		[DispId(1)]
		public TypeUsage  ResultType
		{
			get
			{
				return this._DbNewInstanceExpression.ResultType;
			}
		}
		[DispId(2)]
		public System.Data.Common.CommandTrees.DbExpressionKind  ExpressionKind
		{
			get
			{
				return this._DbNewInstanceExpression.ExpressionKind;
			}
		}
		[DispId(3)]
		public Object  Accept(System.Type TResultType, GenericDbExpressionVisitor visitor)
		{
			// Accept is looked up by name with TResultType as its type argument and
			// DbExpressionVisitor<> as its parameter type, and the visitor wrapper is passed as
			// the only argument.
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
			this._DbNewInstanceExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
		}
		[DispId(6)]
		public override bool  Equals(System.Object obj)
		{
			// Unwrapping the argument makes equality hold between this wrapper and the bare
			// framework object.
			return this._DbNewInstanceExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool  Equals(ClrObject obj)
		{
			return this._DbNewInstanceExpression.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public override Int32  GetHashCode()
		{
			return this._DbNewInstanceExpression.GetHashCode();
		}
		[DispId(9)]
		public override String  ToString()
		{
			return this._DbNewInstanceExpression.ToString();
		}
		/// <summary>
		/// Re-wraps the same framework object as the general expression wrapper, the reverse of the
		/// DbExpression constructor.
		/// </summary>
		[DispId(10)]
		public DbExpression  AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbNewInstanceExpression);
		}
		[DispId(11)]
		public VallaRel.Type  GetType()
		{
			return (System.Type)this._DbNewInstanceExpression.GetType();
		}
		/// <summary>
		/// GetType (DispId 11) yields the framework type, and this member yields the wrapper's own
		/// class through base.GetType.
		/// </summary>
		[DispId(12)]
		public System.Type  GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		[DispId(13)]
		public object  Unwrap()
		{
			return this._DbNewInstanceExpression;
		}
		[DispId(14)]
		public IntPtr  AsPointer()
		{
			return ClrUtils.AsPointer(this._DbNewInstanceExpression);
		}
		[DispId(15)]
		public ClrObject  AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DbNewInstanceExpression);
		}
	}
}
