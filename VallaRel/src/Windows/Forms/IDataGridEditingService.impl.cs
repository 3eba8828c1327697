/*
 * Wraps any object that implements System.Windows.Forms.IDataGridEditingService, so that
 * late-bound callers can start and end cell edits through it. BeginEdit and EndEdit hand the
 * column-style wrapper to the framework through that wrapper's implicit conversion, so a null
 * column arrives as null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Forms {
  /// <summary>
  /// There is no implicit conversion from the raw interface: callers either use the constructor or
  /// go through ClrObject.
  /// </summary>
  public class IDataGridEditingService : IClrObject {

    private System.Windows.Forms.IDataGridEditingService _IDataGridEditingService;

    public IDataGridEditingService(System.Windows.Forms.IDataGridEditingService iDataGridEditingService) { _IDataGridEditingService = iDataGridEditingService; }

    #region For internal use

    public static implicit operator IDataGridEditingService(ClrObject rObject) {

      if (rObject != null)
        return new IDataGridEditingService((System.Windows.Forms.IDataGridEditingService)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(IDataGridEditingService iDataGridEditingService) {

      if (iDataGridEditingService != null)
        return ClrUtils.AsClrObject(iDataGridEditingService._IDataGridEditingService);
      else
        return null;
    }

    /// <summary>
    /// Internal accessor that gives code in this assembly the raw interface for framework calls.
    /// </summary>
    internal System.Windows.Forms.IDataGridEditingService AsObject { get { return _IDataGridEditingService; } }

    #endregion

    [DispId(0)]
    public bool BeginEdit(DataGridColumnStyle gridColumn, int rowNumber) { return _IDataGridEditingService.BeginEdit(gridColumn, rowNumber); }

    /// <summary>
    /// shouldAbort and rowNumber pass through unchanged, and the returned bool is whatever the
    /// wrapped service reports.
    /// </summary>
    [DispId(1)]
    public bool EndEdit(DataGridColumnStyle gridColumn, int rowNumber, bool shouldAbort) { return _IDataGridEditingService.EndEdit(gridColumn, rowNumber, shouldAbort); }

    /// <summary>
    /// Reports the runtime type of the implementing object, not the interface and not the wrapper.
    /// </summary>
    [DispId(2)]
    public Type GetType() { return _IDataGridEditingService.GetType(); }

    [DispId(3)]
    public Type GetWrappedType() { return base.GetType(); }

    [DispId(4)]
    public object Unwrap() { return _IDataGridEditingService; }

    [DispId(5)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_IDataGridEditingService); }

    [DispId(6)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDataGridEditingService); }
  }
}
