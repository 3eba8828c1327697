/*
 * Wraps a framework TableLayoutStyleCollection for late-bound callers and forwards indexing,
 * counting, adding, clearing and removal to the held collection. Implicit conversions link it to
 * the raw collection and to ClrObject. It has no parameterless constructor, so it only wraps a
 * collection obtained elsewhere.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Windows.Forms {

  public class TableLayoutStyleCollection : IClrObject {
    /// <summary>
    /// The live framework collection; every member acts on it directly, so changes made through the
    /// wrapper appear in it at once.
    /// </summary>
    private System.Windows.Forms.TableLayoutStyleCollection _TableLayoutStyleCollection;

    public TableLayoutStyleCollection(System.Windows.Forms.TableLayoutStyleCollection tableLayoutStyleCollection) {
      _TableLayoutStyleCollection = tableLayoutStyleCollection;
    }

    public static implicit operator TableLayoutStyleCollection
    (System.Windows.Forms.TableLayoutStyleCollection tableLayoutStyleCollection) {
      return tableLayoutStyleCollection == null ? null : new TableLayoutStyleCollection(tableLayoutStyleCollection);
    }

    public static implicit operator
    System.Windows.Forms.TableLayoutStyleCollection(TableLayoutStyleCollection tableLayoutStyleCollection) {
      return tableLayoutStyleCollection == null ? null : tableLayoutStyleCollection._TableLayoutStyleCollection;
    }

    /// <summary>
    /// Casts the unwrapped object, so a ClrObject that unwraps to anything other than a
    /// TableLayoutStyleCollection throws InvalidCastException.
    /// </summary>
    public static implicit operator TableLayoutStyleCollection(ClrObject rObject) {
      return rObject == null ? null :
             new TableLayoutStyleCollection((System.Windows.Forms.TableLayoutStyleCollection)
                                            VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(TableLayoutStyleCollection
        tableLayoutStyleCollection) {
      return tableLayoutStyleCollection == null ? null :
             VallaRel.Common.ClrUtils.AsClrObject(tableLayoutStyleCollection._TableLayoutStyleCollection);
    }

    /// <summary>
    /// The getter casts the framework element to TableLayoutStyle and the setter casts it back.
    /// Index range checks are left to the framework collection.
    /// </summary>
    [DispId(0)]
    public TableLayoutStyle this[int index] {
      get {
        return (TableLayoutStyle)_TableLayoutStyleCollection[index];
      }
      set {
        _TableLayoutStyleCollection[index] = (System.Windows.Forms.TableLayoutStyle)value;
      }
    }

    [DispId(1)]
    public int Count {
      get {
        return _TableLayoutStyleCollection.Count;
      }
    }

    /// <summary>
    /// Returns the index that the framework collection assigns to the added style.
    /// </summary>
    [DispId(2)]
    public int Add(TableLayoutStyle style) {
      return _TableLayoutStyleCollection.Add((System.Windows.Forms.TableLayoutStyle)style);
    }

    [DispId(3)]
    public void Clear() {
      _TableLayoutStyleCollection.Clear();
    }

    [DispId(4)]
    public void RemoveAt(int index) {
      _TableLayoutStyleCollection.RemoveAt(index);
    }

    [DispId(5)]
    public override string ToString() {
      return _TableLayoutStyleCollection.ToString();
    }

    [DispId(6)]
    public override bool Equals(object obj) {
      return _TableLayoutStyleCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public bool Equals(ClrObject obj) {
      return _TableLayoutStyleCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public override int GetHashCode() {
      return _TableLayoutStyleCollection.GetHashCode();
    }

    /// <summary>
    /// AsIList, AsICollection and AsIEnumerable all wrap this same collection, so edits made
    /// through any of them show up here.
    /// </summary>
    [DispId(9)]
    public VallaRel.Collections.IList AsIList() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_TableLayoutStyleCollection);
    }

    [DispId(10)]
    public VallaRel.Collections.ICollection AsICollection() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TableLayoutStyleCollection);
    }

    [DispId(11)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TableLayoutStyleCollection);
    }

    /// <summary>
    /// As in the converter wrapper, GetType reports the framework collection's type and
    /// GetWrappedType reports the wrapper's own type.
    /// </summary>
    [DispId(12)]
    public new Type GetType() {
      return (System.Type)_TableLayoutStyleCollection.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType() {
      return (System.Type)base.GetType();
    }

    [DispId(14)]
    public object Unwrap() {
      return _TableLayoutStyleCollection;
    }

    [DispId(15)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_TableLayoutStyleCollection);
    }

    [DispId(16)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_TableLayoutStyleCollection);
    }
  }
}
