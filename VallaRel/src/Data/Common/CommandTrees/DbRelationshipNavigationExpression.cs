/*
 * Wraps a System.Data.Common.CommandTrees relationship navigation expression for COM callers, with
 * each member forwarding to the one stored instance. The four navigation properties read the
 * framework object and cast the results to this library's metadata and expression wrappers.
 * Implicit conversions carry the value to and from the framework type and ClrObject handles,
 * turning null into null. The generic Accept overloads call through a ClrObject handle cached by
 * _instance. Equality, hashing and text defer to the wrapped expression.
 */
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;

namespace VallaRel.Data.Common.CommandTrees
{
	public class DbRelationshipNavigationExpression : IClrObject
	{
		/// <summary>
		/// The single framework object this wrapper forwards to; only the constructor writes it.
		/// </summary>
		private System.Data.Common.CommandTrees.DbRelationshipNavigationExpression _DbRelationshipNavigationExpression;
		private ClrObject _Instance = null;

		public DbRelationshipNavigationExpression(System.Data.Common.CommandTrees.DbRelationshipNavigationExpression dbRelationshipNavigationExpression)
		{
			this._DbRelationshipNavigationExpression = dbRelationshipNavigationExpression;
		}

		/// <summary>
		/// ClrUtils.UnWrap retrieves the framework object from a general DbExpression wrapper,
		/// typed as a navigation expression, and the call chains to the storing constructor.
		/// </summary>
		public DbRelationshipNavigationExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbRelationshipNavigationExpression>(dbexpression)) { }


		#region Operators

		public static implicit operator DbRelationshipNavigationExpression(System.Data.Common.CommandTrees.DbRelationshipNavigationExpression dbRelationshipNavigationExpression)
		{
			if ((object)dbRelationshipNavigationExpression != null)
				return new DbRelationshipNavigationExpression(dbRelationshipNavigationExpression);
			else
				return null;
		}

		public static implicit operator System.Data.Common.CommandTrees.DbRelationshipNavigationExpression(DbRelationshipNavigationExpression dbRelationshipNavigationExpression)
		{
			if (dbRelationshipNavigationExpression != null)
				return dbRelationshipNavigationExpression._DbRelationshipNavigationExpression;
			else
				return null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the handle holds a
		/// different expression type; only a null handle yields null.
		/// </summary>
		public static implicit operator DbRelationshipNavigationExpression(ClrObject rObject)
		{
			if (rObject != null)
				return new DbRelationshipNavigationExpression((System.Data.Common.CommandTrees.DbRelationshipNavigationExpression)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(DbRelationshipNavigationExpression dbRelationshipNavigationExpression)
		{
			if (dbRelationshipNavigationExpression != null)
				return dbRelationshipNavigationExpression._DbRelationshipNavigationExpression.AsClrObject();
			else
				return null;
		}

		#endregion

		/// <summary>
		/// Lazy: the first read stores AsClrObject's result in _Instance, and later generic Accept
		/// calls reuse that handle.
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
		/// Relationship, NavigateFrom and NavigateTo come back as framework metadata and are cast
		/// to the wrapper RelationshipType and RelationshipEndMember types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public RelationshipType Relationship
		{ get { return (RelationshipType)this._DbRelationshipNavigationExpression.Relationship; } }

		[System.Runtime.InteropServices.DispId(1)]
		public RelationshipEndMember NavigateFrom
		{ get { return (RelationshipEndMember)this._DbRelationshipNavigationExpression.NavigateFrom; } }

		[System.Runtime.InteropServices.DispId(2)]
		public RelationshipEndMember NavigateTo
		{ get { return (RelationshipEndMember)this._DbRelationshipNavigationExpression.NavigateTo; } }

		/// <summary>
		/// NavigationSource is cast to the wrapper DbExpression the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public DbExpression NavigationSource
		{ get { return (DbExpression)this._DbRelationshipNavigationExpression.NavigationSource; } }

		[System.Runtime.InteropServices.DispId(4)]
		public TypeUsage ResultType
		{ get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbRelationshipNavigationExpression).ResultType; } }

		[System.Runtime.InteropServices.DispId(5)]
		public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
		{ get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbRelationshipNavigationExpression).ExpressionKind; } }


		/// <summary>
		/// Runs the visitor through the framework's non-generic Accept, which returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Accept(DbExpressionVisitor visitor)
		{
			((System.Data.Common.CommandTrees.DbExpression)this._DbRelationshipNavigationExpression).Accept(visitor);
		}

		/// <summary>
		/// Invokes the framework's generic Accept by name, with TResultType as the type argument
		/// and the open DbExpressionVisitor&lt;&gt; as the parameter type. Accept_ makes the
		/// identical call but returns a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<System.Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
		{
			return this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
		}

		/// <summary>
		/// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and let the wrapped
		/// expression's Equals decide.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			return this._DbRelationshipNavigationExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return this._DbRelationshipNavigationExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return this._DbRelationshipNavigationExpression.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return this._DbRelationshipNavigationExpression.ToString();
		}


		/// <summary>
		/// Uses ClrUtils.Wrap to present the same framework object as a general DbExpression
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public DbExpression AsDbExpression()
		{
			return ClrUtils.Wrap<DbExpression>(this._DbRelationshipNavigationExpression);
		}


		/// <summary>
		/// A new method hiding Object.GetType: it reports the framework type, while GetWrappedType
		/// reports the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType()
		{
			return this._DbRelationshipNavigationExpression.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return this._DbRelationshipNavigationExpression;
		}

		/// <summary>
		/// Delegates to ClrUtils.AsPointer for the wrapped framework object, not for this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DbRelationshipNavigationExpression);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return this._DbRelationshipNavigationExpression.AsClrObject();
		}

	}
}
