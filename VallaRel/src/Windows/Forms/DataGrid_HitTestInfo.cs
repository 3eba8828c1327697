/*
 * Wraps a System.Windows.Forms.DataGrid.HitTestInfo behind numbered dispatch members, so that
 * late-bound callers can read where a DataGrid hit test landed. The wrapper is read-only. Column,
 * Row and Type forward to the stored instance, and implicit conversions move between the wrapper,
 * the framework object and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Forms {

  /// <summary>
  /// Unlike the column-style wrapper, this one can only be built from the framework object or a
  /// ClrObject, not from a Component.
  /// </summary>
  public class DataGrid_HitTestInfo : IClrObject {

    private System.Windows.Forms.DataGrid.HitTestInfo _HitTestInfo;

    public DataGrid_HitTestInfo(System.Windows.Forms.DataGrid.HitTestInfo dataGrid_HitTestInfo) { _HitTestInfo = dataGrid_HitTestInfo; }

    #region For internal use

    /// <summary>
    /// Every conversion allocates a new wrapper, so repeated conversions of one hit-test result
    /// give distinct wrappers over the same object.
    /// </summary>
    public static implicit operator DataGrid_HitTestInfo(System.Windows.Forms.DataGrid.HitTestInfo dataGrid_HitTestInfo) {

      if (dataGrid_HitTestInfo != null)
        return new DataGrid_HitTestInfo(dataGrid_HitTestInfo);
      else
        return null;
    }

    public static implicit operator System.Windows.Forms.DataGrid.HitTestInfo(DataGrid_HitTestInfo dataGrid_HitTestInfo) {

      if (dataGrid_HitTestInfo != null)
        return dataGrid_HitTestInfo._HitTestInfo;
      else
        return null;
    }

    public static implicit operator DataGrid_HitTestInfo(ClrObject rObject) {

      // The unwrapped object is cast, which throws InvalidCastException if it is not a
      // DataGrid.HitTestInfo.
      if (rObject != null)
        return new DataGrid_HitTestInfo((System.Windows.Forms.DataGrid.HitTestInfo)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(DataGrid_HitTestInfo dataGrid_HitTestInfo) {

      if (dataGrid_HitTestInfo != null)
        return ClrUtils.AsClrObject(dataGrid_HitTestInfo._HitTestInfo);
      else
        return null;
    }

    #endregion

    [DispId(0)]
    public int Column { get { return _HitTestInfo.Column; } }

    [DispId(1)]
    public int Row { get { return _HitTestInfo.Row; } }

    [DispId(2)]
    public System.Windows.Forms.DataGrid.HitTestType Type { get { return _HitTestInfo.Type; } }

    /// <summary>
    /// Equality delegates to the inner hit-test result after ClrUtils.UnwrapObject has processed
    /// the argument, and GetHashCode below delegates the same way.
    /// </summary>
    [DispId(3)]
    public override bool Equals(object value) { return _HitTestInfo.Equals(ClrUtils.UnwrapObject(value)); }

    [DispId(4)]
    public bool Equals(ClrObject value) { return _HitTestInfo.Equals(ClrUtils.UnwrapObject(value)); }

    [DispId(5)]
    public override int GetHashCode() { return _HitTestInfo.GetHashCode(); }

    [DispId(6)]
    public override string ToString() { return _HitTestInfo.ToString(); }
    
    /// <summary>
    /// Reports the runtime type of the inner hit-test result, while GetWrappedType returns this
    /// wrapper's own type via object.GetType.
    /// </summary>
    [DispId(7)]
    public Type GetType() { return _HitTestInfo.GetType(); }

    [DispId(8)]
    public Type GetWrappedType() { return base.GetType(); }

    [DispId(9)]
    public object Unwrap() { return _HitTestInfo; }

    [DispId(10)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_HitTestInfo); }

    [DispId(11)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_HitTestInfo); }
  }
}
