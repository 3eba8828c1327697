/*
 * Wraps a System.Data.Common.CommandTrees.DbTreatExpression, a unary expression, behind
 * IClrObject. Argument, ResultType, ExpressionKind and the non-generic Accept are reached by first
 * casting the field to a framework base class, DbUnaryExpression or DbExpression, and reading the
 * member there. Generic visiting goes through a ClrObject built on first use and then cached. The
 * implicit operators convert among the raw expression, the wrapper and ClrObject, and keep null as
 * null.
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
  public class DbTreatExpression : IClrObject
  {
    private System.Data.Common.CommandTrees.DbTreatExpression _DbTreatExpression;
    /// <summary>
    /// Lazily filled ClrObject for the wrapped expression, read only through _instance.
    /// </summary>
    private ClrObject _Instance;

    public DbTreatExpression(System.Data.Common.CommandTrees.DbTreatExpression dbTreatExpression) => this._DbTreatExpression = dbTreatExpression;

    /// <summary>
    /// Unlike most sibling wrappers, this constructor takes a DbUnaryExpression wrapper. That is
    /// the base type it narrows from with ClrUtils.UnWrap.
    /// </summary>
    public DbTreatExpression(DbUnaryExpression dbunaryexpression)
      : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbTreatExpression>((DbUnaryExpression) dbunaryexpression))
    {
    }

    public static implicit operator DbTreatExpression(System.Data.Common.CommandTrees.DbTreatExpression dbTreatExpression) => dbTreatExpression == null ? (DbTreatExpression) null : new DbTreatExpression(dbTreatExpression);

    public static implicit operator System.Data.Common.CommandTrees.DbTreatExpression(DbTreatExpression dbTreatExpression) => dbTreatExpression?._DbTreatExpression;

    public static implicit operator DbTreatExpression(ClrObject rObject) => !(rObject == (ClrObject) null) ? new DbTreatExpression((System.Data.Common.CommandTrees.DbTreatExpression) ClrUtils.UnwrapObject(rObject)) : (DbTreatExpression) null;

    public static implicit operator ClrObject(DbTreatExpression dbTreatExpression) => dbTreatExpression == null ? (ClrObject) null : ClrUtils.AsClrObject((object) dbTreatExpression._DbTreatExpression);

    /// <summary>
    /// Returns the cached ClrObject, building it with AsClrObject when the field is still null.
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

    /// <summary>
    /// The cast to DbUnaryExpression selects the base class's Argument. The result is then
    /// converted to the DbExpression wrapper.
    /// </summary>
    [DispId(0)]
    public DbExpression Argument => (DbExpression) ((System.Data.Common.CommandTrees.DbUnaryExpression) this._DbTreatExpression).Argument;

    [DispId(1)]
    public TypeUsage ResultType => (TypeUsage) ((System.Data.Common.CommandTrees.DbExpression) this._DbTreatExpression).ResultType;

    [DispId(2)]
    public DbExpressionKind ExpressionKind => ((System.Data.Common.CommandTrees.DbExpression) this._DbTreatExpression).ExpressionKind;

    /// <summary>
    /// Looks up Accept on the wrapped expression by name, with TResultType as its generic argument.
    /// The DbExpressionVisitor&lt;&gt; parameter type list separates it from the non-generic
    /// overload at dispatch ID 5.
    /// </summary>
    [DispId(3)]
    public object Accept(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    [DispId(4)]
    public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    [DispId(5)]
    public void Accept(DbExpressionVisitor visitor) => ((System.Data.Common.CommandTrees.DbExpression) this._DbTreatExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);

    [DispId(6)]
    public override bool Equals(object obj) => this._DbTreatExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(7)]
    public bool Equals(ClrObject obj) => this._DbTreatExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(8)]
    public override int GetHashCode() => this._DbTreatExpression.GetHashCode();

    [DispId(9)]
    public override string ToString() => this._DbTreatExpression.ToString();

    /// <summary>
    /// Passes the wrapped expression, typed as its unary base, to ClrUtils.Wrap, which gives
    /// callers the base wrapper type. The constructor above accepts that kind of wrapper.
    /// </summary>
    [DispId(10)]
    public DbUnaryExpression AsDbUnaryExpression() => ClrUtils.Wrap<DbUnaryExpression>((System.Data.Common.CommandTrees.DbUnaryExpression) this._DbTreatExpression);

    [DispId(11)]
    public new Type GetType() => (Type) this._DbTreatExpression.GetType();

    [DispId(12)]
    public Type GetWrappedType() => (Type) base.GetType();

    /// <summary>
    /// Returns the wrapped framework object itself, typed only as object.
    /// </summary>
    [DispId(13)]
    public new object Unwrap() => (object) this._DbTreatExpression;

    [DispId(14)]
    public IntPtr AsPointer() => ClrUtils.AsPointer((object) this._DbTreatExpression);

    [DispId(15)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject((object) this._DbTreatExpression);
  }
}
