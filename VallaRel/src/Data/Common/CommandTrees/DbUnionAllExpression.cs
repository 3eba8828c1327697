/*
 * Wraps a System.Data.Common.CommandTrees.DbUnionAllExpression, a binary expression, behind
 * IClrObject so that its two operands, result type and kind can be read as wrapper types. Left and
 * Right are read through the framework DbBinaryExpression base. ResultType, ExpressionKind and the
 * non-generic Accept go through DbExpression. The generic Accept overloads call into a ClrObject
 * that is created on first use and then kept. Implicit operators cover the raw expression, the
 * wrapper and ClrObject, and return null for null input.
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
  public class DbUnionAllExpression : IClrObject
  {
    private System.Data.Common.CommandTrees.DbUnionAllExpression _DbUnionAllExpression;
    /// <summary>
    /// Holds the ClrObject after the first read of _instance and is null before that.
    /// </summary>
    private ClrObject _Instance;

    public DbUnionAllExpression(System.Data.Common.CommandTrees.DbUnionAllExpression dbUnionAllExpression) => this._DbUnionAllExpression = dbUnionAllExpression;

    /// <summary>
    /// Builds from a DbBinaryExpression wrapper by narrowing it with ClrUtils.UnWrap.
    /// AsDbBinaryExpression produces the kind of wrapper this constructor takes.
    /// </summary>
    public DbUnionAllExpression(DbBinaryExpression dbbinaryexpression)
      : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbUnionAllExpression>((DbBinaryExpression) dbbinaryexpression))
    {
    }

    public static implicit operator DbUnionAllExpression(System.Data.Common.CommandTrees.DbUnionAllExpression dbUnionAllExpression) => dbUnionAllExpression == null ? (DbUnionAllExpression) null : new DbUnionAllExpression(dbUnionAllExpression);

    public static implicit operator System.Data.Common.CommandTrees.DbUnionAllExpression(DbUnionAllExpression dbUnionAllExpression) => dbUnionAllExpression?._DbUnionAllExpression;

    public static implicit operator DbUnionAllExpression(ClrObject rObject) => !(rObject == (ClrObject) null) ? new DbUnionAllExpression((System.Data.Common.CommandTrees.DbUnionAllExpression) ClrUtils.UnwrapObject(rObject)) : (DbUnionAllExpression) null;

    public static implicit operator ClrObject(DbUnionAllExpression dbUnionAllExpression) => dbUnionAllExpression == null ? (ClrObject) null : ClrUtils.AsClrObject((object) dbUnionAllExpression._DbUnionAllExpression);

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
    /// Left and Right are converted to DbExpression wrappers on each read, and nothing is cached
    /// here.
    /// </summary>
    [DispId(0)]
    public DbExpression Left => (DbExpression) ((System.Data.Common.CommandTrees.DbBinaryExpression) this._DbUnionAllExpression).Left;

    [DispId(1)]
    public DbExpression Right => (DbExpression) ((System.Data.Common.CommandTrees.DbBinaryExpression) this._DbUnionAllExpression).Right;

    [DispId(2)]
    public TypeUsage ResultType => (TypeUsage) ((System.Data.Common.CommandTrees.DbExpression) this._DbUnionAllExpression).ResultType;

    [DispId(3)]
    public DbExpressionKind ExpressionKind => ((System.Data.Common.CommandTrees.DbExpression) this._DbUnionAllExpression).ExpressionKind;

    /// <summary>
    /// Hands the visitor, cast to the framework's DbExpressionVisitor, to the wrapped expression's
    /// Accept through its DbExpression base.
    /// </summary>
    [DispId(4)]
    public void Accept(DbExpressionVisitor visitor) => ((System.Data.Common.CommandTrees.DbExpression) this._DbUnionAllExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);

    /// <summary>
    /// Invokes the wrapped Accept by name. TResultType is the generic argument and the
    /// DbExpressionVisitor&lt;&gt; entry names the parameter type, so the generic overload is
    /// chosen over the one above. The two generic forms differ only in whether the result comes
    /// back as object or as ClrObject.
    /// </summary>
    [DispId(5)]
    public object Accept(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    [DispId(6)]
    public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor) => this._instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) TResultType}), ClrUtils.CreateTypeArray(new System.Type[] {typeof (DbExpressionVisitor<>)}), (object) visitor);

    /// <summary>
    /// Both Equals forms pass the argument through ClrUtils.UnwrapObject before handing it to the
    /// wrapped expression's Equals, so the outcome is decided there. GetHashCode likewise defers to
    /// the wrapped object.
    /// </summary>
    [DispId(7)]
    public override bool Equals(object obj) => this._DbUnionAllExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(8)]
    public bool Equals(ClrObject obj) => this._DbUnionAllExpression.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(9)]
    public override int GetHashCode() => this._DbUnionAllExpression.GetHashCode();

    [DispId(10)]
    public override string ToString() => this._DbUnionAllExpression.ToString();

    [DispId(11)]
    public DbBinaryExpression AsDbBinaryExpression() => ClrUtils.Wrap<DbBinaryExpression>((System.Data.Common.CommandTrees.DbBinaryExpression) this._DbUnionAllExpression);

    /// <summary>
    /// Hides object.GetType to report the wrapped expression's type. GetWrappedType below still
    /// returns this wrapper's own type through base.GetType.
    /// </summary>
    [DispId(12)]
    public new Type GetType() => (Type) this._DbUnionAllExpression.GetType();

    [DispId(13)]
    public Type GetWrappedType() => (Type) base.GetType();

    [DispId(14)]
    public new object Unwrap() => (object) this._DbUnionAllExpression;

    [DispId(15)]
    public IntPtr AsPointer() => ClrUtils.AsPointer((object) this._DbUnionAllExpression);

    [DispId(16)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject((object) this._DbUnionAllExpression);
  }
}
