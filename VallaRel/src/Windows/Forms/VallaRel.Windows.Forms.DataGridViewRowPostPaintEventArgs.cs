/*
 * Wraps one WinForms row post-paint event argument object so VallaRel code and COM clients,
 * through the AutoDual class interface, can use it as a VallaRel object. The single private field
 * holds the framework object. The properties and paint methods forward to it, converting
 * VallaRel.Drawing rectangles and graphics to and from their System.Drawing counterparts. Implicit
 * operators move between the wrapper, the raw framework object and ClrObject, and map null to
 * null. The trailing methods hand the held object back out in other forms.
 */
namespace VallaRel.Windows.Forms
{
  using VallaRel.Common;

  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  using IClrObject = VallaRel.IClrObject;

  using DRectangle = System.Drawing.Rectangle;
  using DGraphics = System.Drawing.Graphics;
  using CRectangle = VallaRel.Drawing.Rectangle;
  using CGraphics = VallaRel.Drawing.Graphics;

  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class DataGridViewRowPostPaintEventArgs : IClrObject
  {
    /// <summary>
    /// The only state of the wrapper is this reference, shared with whoever created the framework
    /// object, so a ClipBounds assignment made here is seen by the framework too.
    /// </summary>
    private System.Windows.Forms.DataGridViewRowPostPaintEventArgs _DataGridViewRowPostPaintEventArgs;

    /// <summary>
    /// Expects a non-null instance: nothing checks it, and every forwarding member dereferences the
    /// field.
    /// </summary>
    public DataGridViewRowPostPaintEventArgs(System.Windows.Forms.DataGridViewRowPostPaintEventArgs dataGridViewRowPostPaintEventArgs)
    {
      _DataGridViewRowPostPaintEventArgs = dataGridViewRowPostPaintEventArgs;
    }

    /// <summary>
    /// Builds a fresh framework object; the casts turn the VallaRel grid, graphics, rectangles and
    /// cell style into the System types its constructor takes, while the index, state, error text
    /// and two flags pass through unchanged.
    /// </summary>
    public DataGridViewRowPostPaintEventArgs(DataGridView dataGridView, CGraphics graphics, CRectangle clipBounds, CRectangle rowBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates rowState, string errorText, DataGridViewCellStyle inheritedRowStyle, bool isFirstDisplayedRow, bool isLastVisibleRow)
    {
      _DataGridViewRowPostPaintEventArgs = new System.Windows.Forms.DataGridViewRowPostPaintEventArgs((System.Windows.Forms.DataGridView)dataGridView, (DGraphics)graphics, (DRectangle)clipBounds, (DRectangle)rowBounds, rowIndex, rowState, errorText, (System.Windows.Forms.DataGridViewCellStyle)inheritedRowStyle, isFirstDisplayedRow, isLastVisibleRow);
    }

    /// <summary>
    /// Gets the framework object out of a base-class wrapper with ClrUtils.UnWrap and chains to the
    /// first constructor, so that instance is shared rather than rebuilt.
    /// </summary>
    public DataGridViewRowPostPaintEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowPostPaintEventArgs>(eventargs))
    {
    }

    /// <summary>
    /// Each conversion allocates a new wrapper, so two conversions of the same framework object are
    /// different references.
    /// </summary>
    public static implicit operator DataGridViewRowPostPaintEventArgs(System.Windows.Forms.DataGridViewRowPostPaintEventArgs dataGridViewRowPostPaintEventArgs)
    {
      if (dataGridViewRowPostPaintEventArgs != null) {
        return new DataGridViewRowPostPaintEventArgs(dataGridViewRowPostPaintEventArgs);
      }
      return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewRowPostPaintEventArgs(DataGridViewRowPostPaintEventArgs dataGridViewRowPostPaintEventArgs)
    {
      if (dataGridViewRowPostPaintEventArgs != null) {
        return dataGridViewRowPostPaintEventArgs._DataGridViewRowPostPaintEventArgs;
      }
      return null;
    }

    /// <summary>
    /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds a non-null
    /// object of some other type.
    /// </summary>
    public static implicit operator DataGridViewRowPostPaintEventArgs(ClrObject rObject)
    {
      if (rObject != null) {
        return new DataGridViewRowPostPaintEventArgs((System.Windows.Forms.DataGridViewRowPostPaintEventArgs)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(DataGridViewRowPostPaintEventArgs dataGridViewRowPostPaintEventArgs)
    {
      if (dataGridViewRowPostPaintEventArgs != null) {
        return ClrUtils.AsClrObject(dataGridViewRowPostPaintEventArgs._DataGridViewRowPostPaintEventArgs);
      }
      return null;
    }

    /// <summary>
    /// DispIds number the members from 0 in declaration order, and a dispatch client that binds by
    /// number relies on them, so inserting a member shifts every later id.
    /// </summary>
    [DispId(0)]
    public CRectangle ClipBounds {
      get {
        // The framework rectangle is a struct, so the getter returns a converted copy; to change
        // the clip area, assign a whole rectangle through the setter, which converts it back.
        return _DataGridViewRowPostPaintEventArgs.ClipBounds;
      }
      set {
        _DataGridViewRowPostPaintEventArgs.ClipBounds = value;
      }
    }

    [DispId(1)]
    public string ErrorText {
      get {
        return _DataGridViewRowPostPaintEventArgs.ErrorText;
      }
    }

    [DispId(2)]
    public CGraphics Graphics {
      get {
        return _DataGridViewRowPostPaintEventArgs.Graphics;
      }
    }

    [DispId(3)]
    public DataGridViewCellStyle InheritedRowStyle {
      get {
        return _DataGridViewRowPostPaintEventArgs.InheritedRowStyle;
      }
    }

    [DispId(4)]
    public bool IsFirstDisplayedRow {
      get {
        return _DataGridViewRowPostPaintEventArgs.IsFirstDisplayedRow;
      }
    }

    [DispId(5)]
    public bool IsLastVisibleRow {
      get {
        return _DataGridViewRowPostPaintEventArgs.IsLastVisibleRow;
      }
    }

    [DispId(6)]
    public CRectangle RowBounds {
      get {
        return _DataGridViewRowPostPaintEventArgs.RowBounds;
      }
    }

    [DispId(7)]
    public int RowIndex {
      get {
        return _DataGridViewRowPostPaintEventArgs.RowIndex;
      }
    }

    [DispId(8)]
    public System.Windows.Forms.DataGridViewElementStates State {
      get {
        return _DataGridViewRowPostPaintEventArgs.State;
      }
    }

    [DispId(9)]
    public void DrawFocus(CRectangle bounds, bool cellsPaintSelectionBackground)
    {
      // The bounds here and the clip rectangles in the paint methods below are converted
      // implicitly to System.Drawing rectangles before the call.
      _DataGridViewRowPostPaintEventArgs.DrawFocus(bounds, cellsPaintSelectionBackground);
    }

    [DispId(10)]
    public void PaintCells(CRectangle clipBounds, System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
      _DataGridViewRowPostPaintEventArgs.PaintCells(clipBounds, paintParts);
    }

    [DispId(11)]
    public void PaintCellsBackground(CRectangle clipBounds, bool cellsPaintSelectionBackground)
    {
      _DataGridViewRowPostPaintEventArgs.PaintCellsBackground(clipBounds, cellsPaintSelectionBackground);
    }

    [DispId(12)]
    public void PaintCellsContent(CRectangle clipBounds)
    {
      _DataGridViewRowPostPaintEventArgs.PaintCellsContent(clipBounds);
    }

    [DispId(13)]
    public void PaintHeader(bool paintSelectionBackground)
    {
      _DataGridViewRowPostPaintEventArgs.PaintHeader(paintSelectionBackground);
    }

    [DispId(14)]
    public void PaintHeader(System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
      _DataGridViewRowPostPaintEventArgs.PaintHeader(paintParts);
    }

    [DispId(15)]
    public override string ToString()
    {
      return _DataGridViewRowPostPaintEventArgs.ToString();
    }

    [DispId(16)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped first, so comparing against a wrapper or against its bare framework
      // object goes through the same call; GetHashCode also comes from the held object, which
      // keeps the two consistent.
      return _DataGridViewRowPostPaintEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public bool Equals(ClrObject obj)
    {
      return _DataGridViewRowPostPaintEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(18)]
    public override int GetHashCode()
    {
      return _DataGridViewRowPostPaintEventArgs.GetHashCode();
    }

    [DispId(19)]
    public EventArgs AsEventArgs()
    {
      // Hands the held framework object to ClrUtils.Wrap to get it back under the base-class
      // wrapper type.
      return ClrUtils.Wrap<EventArgs>(_DataGridViewRowPostPaintEventArgs);
    }

    [DispId(20)]
    public new VallaRel.Type GetType()
    {
      // Reports the runtime type of the held framework object, converted to VallaRel.Type; new
      // hides object.GetType only for calls made through this class.
      return _DataGridViewRowPostPaintEventArgs.GetType();
    }

    [DispId(21)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType, so the result is this wrapper class's own type.
      return base.GetType();
    }

    [DispId(22)]
    public object Unwrap()
    {
      // Unwrap, AsPointer and AsClrObject each give out the held framework object, not the
      // wrapper, in three different forms.
      return _DataGridViewRowPostPaintEventArgs;
    }

    [DispId(23)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DataGridViewRowPostPaintEventArgs);
    }

    [DispId(24)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DataGridViewRowPostPaintEventArgs);
    }
  }
}
