/*
 * Wraps one WinForms row pre-paint event argument object for VallaRel code and COM dispatch
 * clients. Reads, paint calls and the two writable settings go straight to the held framework
 * object. A handler that sets Handled or changes PaintParts therefore changes how the grid goes on
 * to paint the row. Implicit operators convert between the wrapper, the framework object and
 * ClrObject, and null stays null. AsHandledEventArgs exposes the same object under its base-class
 * wrapper.
 */
namespace VallaRel.Windows.Forms
{
  using VallaRel.Common;
  using VallaRel.ComponentModel;

  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  using IClrObject = VallaRel.IClrObject;

  using DRectangle = System.Drawing.Rectangle;
  using DGraphics = System.Drawing.Graphics;
  using CRectangle = VallaRel.Drawing.Rectangle;
  using CGraphics = VallaRel.Drawing.Graphics;

  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class DataGridViewRowPrePaintEventArgs : IClrObject
  {
    /// <summary>
    /// The single shared reference that all state lives in; the wrapper keeps no copy of any value,
    /// so its reads always reflect the framework object's current state.
    /// </summary>
    private System.Windows.Forms.DataGridViewRowPrePaintEventArgs _DataGridViewRowPrePaintEventArgs;

    /// <summary>
    /// No null check is made here, and the members below all dereference the field, so a non-null
    /// instance is required.
    /// </summary>
    public DataGridViewRowPrePaintEventArgs(System.Windows.Forms.DataGridViewRowPrePaintEventArgs dataGridViewRowPrePaintEventArgs)
    {
      _DataGridViewRowPrePaintEventArgs = dataGridViewRowPrePaintEventArgs;
    }

    /// <summary>
    /// The casts convert each VallaRel wrapper argument to the System type the framework
    /// constructor expects; the plain values are passed as given.
    /// </summary>
    public DataGridViewRowPrePaintEventArgs(DataGridView dataGridView, CGraphics graphics, CRectangle clipBounds, CRectangle rowBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates rowState, string errorText, DataGridViewCellStyle inheritedRowStyle, bool isFirstDisplayedRow, bool isLastVisibleRow)
    {
      _DataGridViewRowPrePaintEventArgs = new System.Windows.Forms.DataGridViewRowPrePaintEventArgs((System.Windows.Forms.DataGridView)dataGridView, (DGraphics)graphics, (DRectangle)clipBounds, (DRectangle)rowBounds, rowIndex, rowState, errorText, (System.Windows.Forms.DataGridViewCellStyle)inheritedRowStyle, isFirstDisplayedRow, isLastVisibleRow);
    }

    /// <summary>
    /// ClrUtils.UnWrap extracts the framework object from the base-class wrapper, and the call
    /// chains to the storing constructor.
    /// </summary>
    public DataGridViewRowPrePaintEventArgs(HandledEventArgs handledeventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowPrePaintEventArgs>(handledeventargs))
    {
    }

    /// <summary>
    /// A non-null argument always produces a new wrapper object, so identity comparison between
    /// wrappers is never meaningful; use Equals.
    /// </summary>
    public static implicit operator DataGridViewRowPrePaintEventArgs(System.Windows.Forms.DataGridViewRowPrePaintEventArgs dataGridViewRowPrePaintEventArgs)
    {
      if (dataGridViewRowPrePaintEventArgs != null) {
        return new DataGridViewRowPrePaintEventArgs(dataGridViewRowPrePaintEventArgs);
      }
      return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewRowPrePaintEventArgs(DataGridViewRowPrePaintEventArgs dataGridViewRowPrePaintEventArgs)
    {
      if (dataGridViewRowPrePaintEventArgs != null) {
        return dataGridViewRowPrePaintEventArgs._DataGridViewRowPrePaintEventArgs;
      }
      return null;
    }

    /// <summary>
    /// An explicit cast follows UnwrapObject, so a ClrObject holding a different non-null type
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator DataGridViewRowPrePaintEventArgs(ClrObject rObject)
    {
      if (rObject != null) {
        return new DataGridViewRowPrePaintEventArgs((System.Windows.Forms.DataGridViewRowPrePaintEventArgs)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(DataGridViewRowPrePaintEventArgs dataGridViewRowPrePaintEventArgs)
    {
      if (dataGridViewRowPrePaintEventArgs != null) {
        return ClrUtils.AsClrObject(dataGridViewRowPrePaintEventArgs._DataGridViewRowPrePaintEventArgs);
      }
      return null;
    }

    /// <summary>
    /// The getter yields a converted copy of a struct rectangle; to change the clip area, assign a
    /// complete rectangle, which the setter converts back.
    /// </summary>
    [DispId(0)]
    public CRectangle ClipBounds {
      get {
        return _DataGridViewRowPrePaintEventArgs.ClipBounds;
      }
      set {
        _DataGridViewRowPrePaintEventArgs.ClipBounds = value;
      }
    }

    [DispId(1)]
    public string ErrorText {
      get {
        return _DataGridViewRowPrePaintEventArgs.ErrorText;
      }
    }

    [DispId(2)]
    public CGraphics Graphics {
      get {
        return _DataGridViewRowPrePaintEventArgs.Graphics;
      }
    }

    [DispId(3)]
    public DataGridViewCellStyle InheritedRowStyle {
      get {
        return _DataGridViewRowPrePaintEventArgs.InheritedRowStyle;
      }
    }

    [DispId(4)]
    public bool IsFirstDisplayedRow {
      get {
        return _DataGridViewRowPrePaintEventArgs.IsFirstDisplayedRow;
      }
    }

    [DispId(5)]
    public bool IsLastVisibleRow {
      get {
        return _DataGridViewRowPrePaintEventArgs.IsLastVisibleRow;
      }
    }

    /// <summary>
    /// Written straight through, so clearing flags in a handler drops those parts from the default
    /// painting that follows; for example, removing the Focus flag leaves the focus rectangle
    /// undrawn.
    /// </summary>
    [DispId(6)]
    public System.Windows.Forms.DataGridViewPaintParts PaintParts {
      get {
        return _DataGridViewRowPrePaintEventArgs.PaintParts;
      }
      set {
        _DataGridViewRowPrePaintEventArgs.PaintParts = value;
      }
    }

    [DispId(7)]
    public CRectangle RowBounds {
      get {
        return _DataGridViewRowPrePaintEventArgs.RowBounds;
      }
    }

    [DispId(8)]
    public int RowIndex {
      get {
        return _DataGridViewRowPrePaintEventArgs.RowIndex;
      }
    }

    [DispId(9)]
    public System.Windows.Forms.DataGridViewElementStates State {
      get {
        return _DataGridViewRowPrePaintEventArgs.State;
      }
    }

    /// <summary>
    /// Setting true on the framework object makes the grid skip its own painting of this row, so
    /// anything that should appear must then be drawn by the handler, for example with the paint
    /// methods below.
    /// </summary>
    [DispId(10)]
    public bool Handled {
      get {
        return _DataGridViewRowPrePaintEventArgs.Handled;
      }
      set {
        _DataGridViewRowPrePaintEventArgs.Handled = value;
      }
    }

    [DispId(11)]
    public void DrawFocus(CRectangle bounds, bool cellsPaintSelectionBackground)
    {
      // The rectangle arguments of this and the following paint methods are converted implicitly
      // to System.Drawing rectangles before forwarding.
      _DataGridViewRowPrePaintEventArgs.DrawFocus(bounds, cellsPaintSelectionBackground);
    }

    [DispId(12)]
    public void PaintCells(CRectangle clipBounds, System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
      _DataGridViewRowPrePaintEventArgs.PaintCells(clipBounds, paintParts);
    }

    [DispId(13)]
    public void PaintCellsBackground(CRectangle clipBounds, bool cellsPaintSelectionBackground)
    {
      _DataGridViewRowPrePaintEventArgs.PaintCellsBackground(clipBounds, cellsPaintSelectionBackground);
    }

    [DispId(14)]
    public void PaintCellsContent(CRectangle clipBounds)
    {
      _DataGridViewRowPrePaintEventArgs.PaintCellsContent(clipBounds);
    }

    [DispId(15)]
    public void PaintHeader(bool paintSelectionBackground)
    {
      _DataGridViewRowPrePaintEventArgs.PaintHeader(paintSelectionBackground);
    }

    /// <summary>
    /// This overload and the bool one each have their own DispId, so a dispatch client reaches them
    /// as separate members.
    /// </summary>
    [DispId(16)]
    public void PaintHeader(System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
      _DataGridViewRowPrePaintEventArgs.PaintHeader(paintParts);
    }

    [DispId(17)]
    public override string ToString()
    {
      return _DataGridViewRowPrePaintEventArgs.ToString();
    }

    [DispId(18)]
    public override bool Equals(object obj)
    {
      // Unwrapping obj first lets a wrapper and its bare framework object compare the same way;
      // the hash code also comes from the held object.
      return _DataGridViewRowPrePaintEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(19)]
    public bool Equals(ClrObject obj)
    {
      return _DataGridViewRowPrePaintEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(20)]
    public override int GetHashCode()
    {
      return _DataGridViewRowPrePaintEventArgs.GetHashCode();
    }

    [DispId(21)]
    public HandledEventArgs AsHandledEventArgs()
    {
      // Passes the held framework object to ClrUtils.Wrap to present it as the base-class
      // HandledEventArgs wrapper.
      return ClrUtils.Wrap<VallaRel.ComponentModel.HandledEventArgs>(_DataGridViewRowPrePaintEventArgs);
    }

    [DispId(22)]
    public new VallaRel.Type GetType()
    {
      // Returns the held object's runtime type as VallaRel.Type, whereas GetWrappedType below
      // returns this wrapper class's type through object.GetType.
      return _DataGridViewRowPrePaintEventArgs.GetType();
    }

    [DispId(23)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(24)]
    public object Unwrap()
    {
      // Unwrap, AsPointer and AsClrObject expose the framework object rather than the wrapper.
      return _DataGridViewRowPrePaintEventArgs;
    }

    [DispId(25)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DataGridViewRowPrePaintEventArgs);
    }

    [DispId(26)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DataGridViewRowPrePaintEventArgs);
    }
  }
}
