/*
 * Wraps a System.Data.Common.CommandTrees.DbSortExpression behind IClrObject, exposing its input
 * binding, sort order, result type and kind as wrapper types. Plain members forward to the private
 * field. The generic Accept overloads dispatch by method name through a ClrObject that is created
 * lazily and cached. Conversions in both directions map null to null.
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
  public class DbSortExpression : IClrObject
  {
    private System.Data.Common.CommandTrees.DbSortExpression _DbSortExpression;
    /// <summary>
    /// Filled on the first read of _instance and never reset. The wrapped field is assigned only in
    /// the constructor, so the cache stays in step with it.
    /// </summary>
    private ClrObject _Instance;

    public DbSortExpression(System.Data.Common.CommandTrees.DbSortExpression dbSortExpression) => this._DbSortExpression = dbSortExpression;

    /// <summary>
    /// Narrows a DbExpression wrapper to the concrete sort expression through ClrUtils.UnWrap. What
    /// happens when the argument wraps a different expression kind is decided inside that call.
    /// </summary>
    public DbSortExpression(DbExpression dbexpression)
      : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbSortExpression>((DbExpression) dbexpression))
    {
    }

    public static implicit operator DbSortExpression(System.Data.Common.CommandTrees.DbSortExpression dbSortExpression) => dbSortExpression == null ? (DbSortExpression) null : new DbSortExpression(dbSortExpression);

    public static implicit operator System.Data.Common.CommandTrees.DbSortExpression(DbSortExpression dbSortExpression) => dbSortExpression?._DbSortExpression;

    public static implicit operator DbSortExpression(ClrObject rObject) => !(rObject == (ClrObject) null) ? new DbSortExpression((System.Data.Common.CommandTrees.DbSortExpression) ClrUtils.UnwrapObject(rObject)) : (DbSortExpression) null;

    public static implicit operator ClrObject(DbSortExpression dbSortExpression) => dbSortExpression == null ? (ClrObject) null : ClrUtils.AsClrObject((object) dbSortExpression._DbSortExpression);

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
    public DbExpressionBinding Input => (DbExpressionBinding) this._DbSortExpression.Input;

    /// <summary>
    /// Wrapped into a GenericIList through ClrUtils.Wrap on every read. Nothing is kept in this
    /// class, so each read calls Wrap again.
    /// </summary>
    [DispId(1)]
    public GenericIList SortOrder => ClrUtils.Wrap<GenericIList>(this._DbSortExpression.SortOrder);

    [DispId(2)]
    public TypeUsage ResultType => (TypeUsage) this._DbSortExpression.ResultType;

    [DispId(3)]
    public DbExpressionKind ExpressionKind => this._DbSortExpression.ExpressionKind;

    /// <summary>
    /// The dispatch IDs here differ from the sibling wrappers: the generic Accept is 4 and the
    /// non-generic one is 6, so late-bound callers must use this class's numbers. The call resolves
    /// Accept on the wrapped expression by name, with TResultType as the type argument and
    /// DbExpressionVisitor&lt;&gt; as the parameter type.
    /// </summary>
    [DispId(4)]
    public object Accept(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    [DispId(5)]
    public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    /// <summary>
    /// Casts the visitor wrapper to the framework's non-generic DbExpressionVisitor and lets the
    /// wrapped expression run the visit. Nothing is returned.
    /// </summary>
    [DispId(6)]
    public void Accept(DbExpressionVisitor visitor) => this._DbSortExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);

    /// <summary>
    /// Defers to the wrapped expression after passing the argument through ClrUtils.UnwrapObject.
    /// GetHashCode below also defers to that object, so both answers come from the same place.
    /// </summary>
    [DispId(7)]
    public override bool Equals(object obj) => this._DbSortExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(8)]
    public bool Equals(ClrObject obj) => this._DbSortExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(9)]
    public override int GetHashCode() => this._DbSortExpression.GetHashCode();

    [DispId(10)]
    public override string ToString() => this._DbSortExpression.ToString();

    [DispId(11)]
    public DbExpression AsDbExpression() => ClrUtils.Wrap<DbExpression>((System.Data.Common.CommandTrees.DbExpression) this._DbSortExpression);

    [DispId(12)]
    public new Type GetType() => (Type) this._DbSortExpression.GetType();

    [DispId(13)]
    public Type GetWrappedType() => (Type) base.GetType();

    [DispId(14)]
    public new object Unwrap() => (object) this._DbSortExpression;

    [DispId(15)]
    public IntPtr AsPointer() => ClrUtils.AsPointer((object) this._DbSortExpression);

    [DispId(16)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject((object) this._DbSortExpression);
  }
}
