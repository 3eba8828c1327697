/*
 * Wraps a System.Data.Common.CommandTrees.DbFunctionAggregate so that it can be reached through
 * IClrObject and COM dispatch IDs. Every member reads from or forwards to the one private field
 * set in the constructor, and nothing else is stored. The four implicit operators convert between
 * the raw aggregate, this wrapper and ClrObject, and each returns null for null input instead of
 * building a wrapper.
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
  public class DbFunctionAggregate : IClrObject
  {
    /// <summary>
    /// The wrapped aggregate. If the constructor receives null, the property reads, ToString,
    /// Equals and GetHashCode throw NullReferenceException.
    /// </summary>
    private System.Data.Common.CommandTrees.DbFunctionAggregate _DbFunctionAggregate;

    public DbFunctionAggregate(System.Data.Common.CommandTrees.DbFunctionAggregate dbFunctionAggregate) => this._DbFunctionAggregate = dbFunctionAggregate;

    /// <summary>
    /// Takes the base-typed DbAggregate wrapper and passes it to ClrUtils.UnWrap with the concrete
    /// aggregate type as the type argument. It then chains to the first constructor with the
    /// result.
    /// </summary>
    public DbFunctionAggregate(DbAggregate dbaggregate)
      : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbFunctionAggregate>((DbAggregate) dbaggregate))
    {
    }

    public static implicit operator DbFunctionAggregate(System.Data.Common.CommandTrees.DbFunctionAggregate dbFunctionAggregate) => dbFunctionAggregate == null ? (DbFunctionAggregate) null : new DbFunctionAggregate(dbFunctionAggregate);

    public static implicit operator System.Data.Common.CommandTrees.DbFunctionAggregate(DbFunctionAggregate dbFunctionAggregate) => dbFunctionAggregate?._DbFunctionAggregate;

    public static implicit operator DbFunctionAggregate(ClrObject rObject) => !(rObject == (ClrObject) null) ? new DbFunctionAggregate((System.Data.Common.CommandTrees.DbFunctionAggregate) ClrUtils.UnwrapObject(rObject)) : (DbFunctionAggregate) null;

    public static implicit operator ClrObject(DbFunctionAggregate dbFunctionAggregate) => dbFunctionAggregate == null ? (ClrObject) null : ClrUtils.AsClrObject((object) dbFunctionAggregate._DbFunctionAggregate);

    /// <summary>
    /// DispId fixes the dispatch identifiers that late-bound callers use. They are assigned per
    /// class, so renumbering breaks any caller bound by number.
    /// </summary>
    [DispId(0)]
    public bool Distinct => this._DbFunctionAggregate.Distinct;

    [DispId(1)]
    public EdmFunction Function => (EdmFunction) this._DbFunctionAggregate.Function;

    [DispId(2)]
    public TypeUsage ResultType => (TypeUsage) ((System.Data.Common.CommandTrees.DbAggregate) this._DbFunctionAggregate).ResultType;

    [DispId(3)]
    public GenericIList Arguments => ClrUtils.Wrap<GenericIList>(((System.Data.Common.CommandTrees.DbAggregate) this._DbFunctionAggregate).Arguments);

    [DispId(4)]
    public override string ToString() => this._DbFunctionAggregate.ToString();

    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject first, and the wrapped aggregate's Equals
    /// compares against that result. GetHashCode below defers to the same object.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj) => this._DbFunctionAggregate.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(6)]
    public bool Equals(ClrObject obj) => this._DbFunctionAggregate.Equals((object) ClrUtils.UnwrapObject(obj));

    [DispId(7)]
    public override int GetHashCode() => this._DbFunctionAggregate.GetHashCode();

    [DispId(8)]
    public DbAggregate AsDbAggregate() => ClrUtils.Wrap<DbAggregate>((System.Data.Common.CommandTrees.DbAggregate) this._DbFunctionAggregate);

    /// <summary>
    /// Hides object.GetType, so this reports the wrapped aggregate's runtime type. GetWrappedType
    /// reports the type of this wrapper class instead.
    /// </summary>
    [DispId(9)]
    public new Type GetType() => (Type) this._DbFunctionAggregate.GetType();

    [DispId(10)]
    public Type GetWrappedType() => (Type) base.GetType();

    [DispId(11)]
    public new object Unwrap() => (object) this._DbFunctionAggregate;

    [DispId(12)]
    public IntPtr AsPointer() => ClrUtils.AsPointer((object) this._DbFunctionAggregate);

    [DispId(13)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject((object) this._DbFunctionAggregate);
  }
}
