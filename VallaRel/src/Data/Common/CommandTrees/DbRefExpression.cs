/*
 * Forwards each member of a COM-visible wrapper to a single System.Data.Common.CommandTrees ref
 * expression, whose Argument is read through the framework's DbUnaryExpression base. Implicit
 * conversions link the wrapper, the framework type and ClrObject handles, mapping null to null.
 * The generic Accept overloads run through a ClrObject handle that _instance builds once and
 * caches. Everything else calls the wrapped object directly.
 */
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbRefExpression : IClrObject
	{
		private System.Data.Common.CommandTrees.DbRefExpression _DbRefExpression;
		private ClrObject _Instance = null;

		public DbRefExpression(System.Data.Common.CommandTrees.DbRefExpression dbRefExpression)
		{
			this._DbRefExpression = dbRefExpression;
		}

		/// <summary>
		/// Takes the unary-expression wrapper, matching the framework type's base, and unwraps it
		/// with ClrUtils.UnWrap.
		/// </summary>
		public DbRefExpression(DbUnaryExpression dbunaryexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbRefExpression>(dbunaryexpression)) { }


		#region Operators

		public static implicit operator DbRefExpression(System.Data.Common.CommandTrees.DbRefExpression dbRefExpression)
		{
			// Comparing as object keeps this a pure reference check on the framework value.
			if ((object)dbRefExpression != null)
				return new DbRefExpression(dbRefExpression);
			else
				return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbRefExpression(DbRefExpression dbRefExpression)
		{
			if (dbRefExpression != null)
				return dbRefExpression._DbRefExpression;
			else
				return null;
		}

		public static implicit operator DbRefExpression(ClrObject rObject)
		{
			if (rObject != null)
				return new DbRefExpression((System.Data.Common.CommandTrees.DbRefExpression)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(DbRefExpression dbRefExpression)
		{
			if (dbRefExpression != null)
				return dbRefExpression._DbRefExpression.AsClrObject();
			else
				return null;
		}

		#endregion

		/// <summary>
		/// The handle is made by AsClrObject once while the result stays non-null, then reused.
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
		public EntitySet EntitySet
		{ get { return (EntitySet)this._DbRefExpression.EntitySet; } }

		/// <summary>
		/// Argument lives on the framework unary base, hence the upcast before reading it; the
		/// result is cast to the wrapper DbExpression.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public DbExpression Argument
		{ get { return (DbExpression)((System.Data.Common.CommandTrees.DbUnaryExpression)this._DbRefExpression).Argument; } }

		[System.Runtime.InteropServices.DispId(2)]
		public TypeUsage ResultType
		{ get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbRefExpression).ResultType; } }

		[System.Runtime.InteropServices.DispId(3)]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{ get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbRefExpression).ExpressionKind; } }


		/// <summary>
		/// TResultType is given as the generic argument and DbExpressionVisitor&lt;&gt; as the open
		/// parameter type when naming the framework's Accept. Accept_ performs the same call but
		/// returns a ClrObject.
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
			((System.Data.Common.CommandTrees.DbExpression)this._DbRefExpression).Accept(visitor);
		}

		/// <summary>
		/// Equality is decided by the wrapped ref expression after ClrUtils.UnwrapObject has been
		/// applied to the argument; GetHashCode comes from the same object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			return this._DbRefExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._DbRefExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return this._DbRefExpression.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return this._DbRefExpression.ToString();
		}


		/// <summary>
		/// Presents the same framework object through the DbUnaryExpression wrapper rather than the
		/// general DbExpression one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Data.Common.CommandTrees.DbUnaryExpression AsDbUnaryExpression()
		{
			return ClrUtils.Wrap<VallaRel.Data.Common.CommandTrees.DbUnaryExpression>(this._DbRefExpression);
		}


		/// <summary>
		/// Because this hides Object.GetType, calls through an object reference still return the
		/// wrapper type; GetWrappedType gives that wrapper type explicitly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			return this._DbRefExpression.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the stored framework reference, the same one the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return this._DbRefExpression;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DbRefExpression);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return this._DbRefExpression.AsClrObject();
		}

	}
}
