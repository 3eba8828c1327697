/*
 * Exposes a System.Data.Common.CommandTrees.DbSkipExpression through IClrObject with fixed COM
 * dispatch IDs. Property reads, Equals, GetHashCode and ToString forward straight to the private
 * field. The generic Accept overloads instead go through a ClrObject that is obtained once from
 * AsClrObject and kept in a second field. Implicit operators convert between the raw expression,
 * this wrapper and ClrObject, and pass null through as null.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Common.CommandTrees;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
  public class DbSkipExpression : IClrObject
  {
    private System.Data.Common.CommandTrees.DbSkipExpression _DbSkipExpression;
    /// <summary>
    /// Cache for the ClrObject form of the wrapped expression. It stays null until _instance is
    /// first read.
    /// </summary>
    private ClrObject _Instance;

    public DbSkipExpression(System.Data.Common.CommandTrees.DbSkipExpression dbSkipExpression) => this._DbSkipExpression = dbSkipExpression;

    /// <summary>
    /// Takes the base-typed DbExpression wrapper and narrows it through ClrUtils.UnWrap to the
    /// concrete skip expression before storing it.
    /// </summary>
    public DbSkipExpression(DbExpression dbexpression)
      : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbSkipExpression>((DbExpression) dbexpression))
    {
    }

    public static implicit operator DbSkipExpression(System.Data.Common.CommandTrees.DbSkipExpression dbSkipExpression) => dbSkipExpression == null ? (DbSkipExpression) null : new DbSkipExpression(dbSkipExpression);

    public static implicit operator System.Data.Common.CommandTrees.DbSkipExpression(DbSkipExpression dbSkipExpression) => dbSkipExpression?._DbSkipExpression;

    public static implicit operator DbSkipExpression(ClrObject rObject) => !(rObject == (ClrObject) null) ? new DbSkipExpression((System.Data.Common.CommandTrees.DbSkipExpression) ClrUtils.UnwrapObject(rObject)) : (DbSkipExpression) null;

    public static implicit operator ClrObject(DbSkipExpression dbSkipExpression) => dbSkipExpression == null ? (ClrObject) null : ClrUtils.AsClrObject((object) dbSkipExpression._DbSkipExpression);

    /// <summary>
    /// Creates the ClrObject on the first read and returns the same one afterwards, so repeated
    /// generic Accept calls do not repeat the AsClrObject conversion.
    /// </summary>
    internal ClrObject _instance
    {
      get
      {
        if (this._Instance == (ClrObject) null)
          this._Instance = this.AsClrObject();
        return this._Instance;
      }
    }

    [DispId(0)]
    public DbExpressionBinding Input => (DbExpressionBinding) this._DbSkipExpression.Input;

    [DispId(1)]
    public GenericIList SortOrder => ClrUtils.Wrap<GenericIList>(this._DbSkipExpression.SortOrder);

    /// <summary>
    /// Returned as a DbExpression wrapper rather than a number, matching the type of the wrapped
    /// expression's Count.
    /// </summary>
    [DispId(2)]
    public DbExpression Count => (DbExpression) this._DbSkipExpression.Count;

    [DispId(3)]
    public TypeUsage ResultType => (TypeUsage) this._DbSkipExpression.ResultType;

    [DispId(4)]
    public DbExpressionKind ExpressionKind => this._DbSkipExpression.ExpressionKind;

    [DispId(5)]
    public void Accept(DbExpressionVisitor visitor) => this._DbSkipExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);

    /// <summary>
    /// Calls the wrapped expression's generic Accept by name. TResultType becomes the method's type
    /// argument, and the DbExpressionVisitor&lt;&gt; array names the parameter type, which picks
    /// the generic overload over the non-generic one above. The result comes back typed as object.
    /// </summary>
    [DispId(6)]
    public object Accept(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    /// <summary>
    /// Uses the same dispatch as the previous method but asks InvokeGenericMethod for a ClrObject
    /// result. The trailing underscore keeps the two apart, because their parameter lists are
    /// identical.
    /// </summary>
    [DispId(7)]
    public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    [DispId(8)]
    public override bool Equals(object obj) => this._DbSkipExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(9)]
    public bool Equals(ClrObject obj) => this._DbSkipExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(10)]
    public override int GetHashCode() => this._DbSkipExpression.GetHashCode();

    [DispId(11)]
    public override string ToString() => this._DbSkipExpression.ToString();

    [DispId(12)]
    public DbExpression AsDbExpression() => ClrUtils.Wrap<DbExpression>((System.Data.Common.CommandTrees.DbExpression) this._DbSkipExpression);

    [DispId(13)]
    public new Type GetType() => (Type) this._DbSkipExpression.GetType();

    /// <summary>
    /// Reports this wrapper class's type, whereas GetType above reports the wrapped expression's
    /// type.
    /// </summary>
    [DispId(14)]
    public Type GetWrappedType() => (Type) base.GetType();

    [DispId(15)]
    public new object Unwrap() => (object) this._DbSkipExpression;

    [DispId(16)]
    public IntPtr AsPointer() => ClrUtils.AsPointer((object) this._DbSkipExpression);

    [DispId(17)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject((object) this._DbSkipExpression);
  }
}
