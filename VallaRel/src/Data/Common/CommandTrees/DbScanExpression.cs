/*
 * Holds one System.Data.Common.CommandTrees scan expression and exposes it to COM clients,
 * forwarding every member to that instance. Target is cast to the wrapper EntitySetBase, while
 * ResultType and ExpressionKind are read through the base DbExpression. Implicit conversions map
 * between the wrapper, the framework type and the ClrObject handle, with null kept as null. Only
 * the generic Accept overloads use the ClrObject handle that _instance caches.
 */
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbScanExpression : IClrObject
	{
		private System.Data.Common.CommandTrees.DbScanExpression _DbScanExpression;
		private ClrObject _Instance = null;

		public DbScanExpression(System.Data.Common.CommandTrees.DbScanExpression dbScanExpression)
		{
			this._DbScanExpression = dbScanExpression;
		}

		/// <summary>
		/// ClrUtils.UnWrap pulls the framework scan expression out of a general DbExpression
		/// wrapper.
		/// </summary>
		public DbScanExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbScanExpression>(dbexpression)) { }


		#region Operators

		/// <summary>
		/// The check compares as object, so it is a plain reference test.
		/// </summary>
		public static implicit operator DbScanExpression(System.Data.Common.CommandTrees.DbScanExpression dbScanExpression)
		{
			if ((object)dbScanExpression != null)
				return new DbScanExpression(dbScanExpression);
			else
				return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbScanExpression(DbScanExpression dbScanExpression)
		{
			if (dbScanExpression != null)
				return dbScanExpression._DbScanExpression;
			else
				return null;
		}

		/// <summary>
		/// A handle holding some other type fails the cast with InvalidCastException.
		/// </summary>
		public static implicit operator DbScanExpression(ClrObject rObject)
		{
			if (rObject != null)
				return new DbScanExpression((System.Data.Common.CommandTrees.DbScanExpression)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(DbScanExpression dbScanExpression)
		{
			if (dbScanExpression != null)
				return dbScanExpression._DbScanExpression.AsClrObject();
			else
				return null;
		}

		#endregion

		/// <summary>
		/// The first read stores AsClrObject's handle in _Instance; later generic Accept calls
		/// reuse it.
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



		[System.Runtime.InteropServices.DispId(0)]
		public EntitySetBase Target
		{ get { return (EntitySetBase)this._DbScanExpression.Target; } }

		[System.Runtime.InteropServices.DispId(1)]
		public TypeUsage ResultType
		{ get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbScanExpression).ResultType; } }

		[System.Runtime.InteropServices.DispId(2)]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{ get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbScanExpression).ExpressionKind; } }


		/// <summary>
		/// Names the framework's generic Accept as a string, passing TResultType as its type
		/// argument and the open DbExpressionVisitor&lt;&gt; as its parameter type. Accept_ returns
		/// the same call's result as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<System.Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Accept(DbExpressionVisitor visitor)
		{
			((System.Data.Common.CommandTrees.DbExpression)this._DbScanExpression).Accept(visitor);
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so equality, like GetHashCode, is
		/// decided by the wrapped scan expression.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return this._DbScanExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return this._DbScanExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return this._DbScanExpression.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._DbScanExpression.ToString();
		}


		[System.Runtime.InteropServices.DispId(10)]
		public DbExpression AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbScanExpression);
		}


		/// <summary>
		/// Hides Object.GetType, so only calls made through this class's type return the framework
		/// type; GetWrappedType returns the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public Type GetType()
		{
			return this._DbScanExpression.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the stored framework reference itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return this._DbScanExpression;
		}

		/// <summary>
		/// The pointer comes from ClrUtils.AsPointer applied to the framework object, not to this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DbScanExpression);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return this._DbScanExpression.AsClrObject();
		}

	}
}
