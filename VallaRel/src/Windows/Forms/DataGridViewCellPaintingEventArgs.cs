/*
 * Wraps a Windows Forms cell-painting event argument object so it can be passed around as a
 * VallaRel type and reached through numbered dispatch members. The single private field holds the
 * framework instance, and each property, method and conversion reads from or forwards to it; only
 * Handled can be changed. Instances come from an existing framework object, from painting
 * arguments built in place, or from a HandledEventArgs wrapper. The implicit operators convert
 * between this wrapper, the framework type and ClrObject, and map null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms;

public class DataGridViewCellPaintingEventArgs : IClrObject {
    /// <summary>
    /// This field is the only state. It is set once by a constructor and never reassigned in this
    /// class, so every getter reports the framework object as it is at the moment of the call.
    /// </summary>
    private System.Windows.Forms.DataGridViewCellPaintingEventArgs _DataGridViewCellPaintingEventArgs;

    public DataGridViewCellPaintingEventArgs(System.Windows.Forms.DataGridViewCellPaintingEventArgs dataGridViewCellPaintingEventArgs) {
        _DataGridViewCellPaintingEventArgs = dataGridViewCellPaintingEventArgs;
    }

    /// <summary>
    /// Builds a new framework argument object from the given values. The VallaRel graphics and
    /// rectangle arguments go straight to the framework constructor, so they must convert
    /// implicitly to their System.Drawing counterparts.
    /// </summary>
    public DataGridViewCellPaintingEventArgs(DataGridView dataGridView, VallaRel.Drawing.Graphics graphics, VallaRel.Drawing.Rectangle clipBounds, VallaRel.Drawing.Rectangle cellBounds, int rowIndex, int columnIndex, System.Windows.Forms.DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
        _DataGridViewCellPaintingEventArgs = new System.Windows.Forms.DataGridViewCellPaintingEventArgs(dataGridView, graphics, clipBounds, cellBounds, rowIndex, columnIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
    }

    /// <summary>
    /// Works like the constructor above, except that the raw and formatted values arrive as
    /// ClrObject and are unwrapped first. The framework object therefore stores the underlying
    /// values, not the ClrObject holders.
    /// </summary>
    public DataGridViewCellPaintingEventArgs(DataGridView dataGridView, VallaRel.Drawing.Graphics graphics, VallaRel.Drawing.Rectangle clipBounds, VallaRel.Drawing.Rectangle cellBounds, int rowIndex, int columnIndex, System.Windows.Forms.DataGridViewElementStates cellState, ClrObject value, ClrObject formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
        _DataGridViewCellPaintingEventArgs = new System.Windows.Forms.DataGridViewCellPaintingEventArgs(dataGridView, graphics, clipBounds, cellBounds, rowIndex, columnIndex, cellState, value.UnwrapObject(), formattedValue.UnwrapObject(), errorText, cellStyle, advancedBorderStyle, paintParts);
    }

    /// <summary>
    /// Takes the framework painting arguments out of a HandledEventArgs wrapper and chains to the
    /// first constructor; AsHandledEventArgs performs the reverse step.
    /// </summary>
    public DataGridViewCellPaintingEventArgs(VallaRel.ComponentModel.HandledEventArgs handledeventargs) : this(handledeventargs.UnWrap<System.Windows.Forms.DataGridViewCellPaintingEventArgs>()) {
    }


    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs(System.Windows.Forms.DataGridViewCellPaintingEventArgs dataGridViewCellPaintingEventArgs) {
        if(dataGridViewCellPaintingEventArgs != null) return new VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs(dataGridViewCellPaintingEventArgs);
        else return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewCellPaintingEventArgs(VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs dataGridViewCellPaintingEventArgs) {
        if(dataGridViewCellPaintingEventArgs != null) return dataGridViewCellPaintingEventArgs._DataGridViewCellPaintingEventArgs;
        else return null;
    }

    /// <summary>
    /// The unwrapped object is cast to the framework type, so a ClrObject holding anything else
    /// throws InvalidCastException here rather than yielding null. Only a null ClrObject gives
    /// null.
    /// </summary>
    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs(ClrObject rObject) {
        if(rObject != null) return new VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs((System.Windows.Forms.DataGridViewCellPaintingEventArgs)rObject.UnwrapObject());
        else return null;
    }

    public static implicit operator ClrObject(VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs dataGridViewCellPaintingEventArgs) {
        if(dataGridViewCellPaintingEventArgs != null) return dataGridViewCellPaintingEventArgs._DataGridViewCellPaintingEventArgs.AsClrObject();
        else return null;
    }


    /// <summary>
    /// Dispatch identifiers run from 0 through 27 in member order. Late-bound callers may depend on
    /// these numbers, so a new member needs an unused id, and existing members should not be
    /// renumbered.
    /// </summary>
    [DispId(0)]
    public DataGridViewAdvancedBorderStyle AdvancedBorderStyle {
        get {
            return _DataGridViewCellPaintingEventArgs.AdvancedBorderStyle;
        }
    }

    [DispId(1)]
    public VallaRel.Drawing.Rectangle CellBounds {
        get {
            return _DataGridViewCellPaintingEventArgs.CellBounds;
        }
    }

    [DispId(2)]
    public DataGridViewCellStyle CellStyle {
        get {
            return _DataGridViewCellPaintingEventArgs.CellStyle;
        }
    }

    [DispId(3)]
    public VallaRel.Drawing.Rectangle ClipBounds {
        get {
            return _DataGridViewCellPaintingEventArgs.ClipBounds;
        }
    }

    [DispId(4)]
    public int ColumnIndex {
        get {
            return _DataGridViewCellPaintingEventArgs.ColumnIndex;
        }
    }

    [DispId(5)]
    public string ErrorText {
        get {
            return _DataGridViewCellPaintingEventArgs.ErrorText;
        }
    }

    [DispId(6)]
    public object FormattedValue {
        get {
            return _DataGridViewCellPaintingEventArgs.FormattedValue;
        }
    }

    /// <summary>
    /// Returns the same framework value as FormattedValue, wrapped with AsClrObject on every read.
    /// </summary>
    [DispId(7)]
    public ClrObject FormattedValue_ {
        get {
            return _DataGridViewCellPaintingEventArgs.FormattedValue.AsClrObject();
        }
    }

    [DispId(8)]
    public VallaRel.Drawing.Graphics Graphics {
        get {
            return _DataGridViewCellPaintingEventArgs.Graphics;
        }
    }

    [DispId(9)]
    public System.Windows.Forms.DataGridViewPaintParts PaintParts {
        get {
            return _DataGridViewCellPaintingEventArgs.PaintParts;
        }
    }

    [DispId(10)]
    public int RowIndex {
        get {
            return _DataGridViewCellPaintingEventArgs.RowIndex;
        }
    }

    [DispId(11)]
    public System.Windows.Forms.DataGridViewElementStates State {
        get {
            return _DataGridViewCellPaintingEventArgs.State;
        }
    }

    [DispId(12)]
    public object Value {
        get {
            return _DataGridViewCellPaintingEventArgs.Value;
        }
    }

    [DispId(13)]
    public ClrObject Value_ {
        get {
            return _DataGridViewCellPaintingEventArgs.Value.AsClrObject();
        }
    }

    /// <summary>
    /// Handled is the only settable member here. The setter writes to the wrapped framework object,
    /// so a handler that sets it true changes that object itself rather than a copy kept in this
    /// wrapper.
    /// </summary>
    [DispId(14)]
    public bool Handled {
        get {
            return _DataGridViewCellPaintingEventArgs.Handled;
        }
        set {
            _DataGridViewCellPaintingEventArgs.Handled = value;
        }
    }

    /// <summary>
    /// The painting calls forward unchanged to the framework object, which draws with the Graphics
    /// and cell data it was created with. clipBounds and the parts flags limit what gets drawn.
    /// </summary>
    [DispId(15)]
    public void Paint(VallaRel.Drawing.Rectangle clipBounds, System.Windows.Forms.DataGridViewPaintParts paintParts) {
        _DataGridViewCellPaintingEventArgs.Paint(clipBounds, paintParts);
    }

    [DispId(16)]
    public void PaintBackground(VallaRel.Drawing.Rectangle clipBounds, bool cellsPaintSelectionBackground) {
        _DataGridViewCellPaintingEventArgs.PaintBackground(clipBounds, cellsPaintSelectionBackground);
    }

    [DispId(17)]
    public void PaintContent(VallaRel.Drawing.Rectangle clipBounds) {
        _DataGridViewCellPaintingEventArgs.PaintContent(clipBounds);
    }


    [DispId(18)]
    public override string ToString() {
        return _DataGridViewCellPaintingEventArgs.ToString();
    }

    /// <summary>
    /// The wrapped framework object decides equality. The argument is unwrapped first, so a wrapper
    /// passed in is compared through whatever UnwrapObject yields for it.
    /// </summary>
    [DispId(19)]
    public override bool Equals(object obj) {
        return _DataGridViewCellPaintingEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(20)]
    public bool Equals(ClrObject obj) {
        return _DataGridViewCellPaintingEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(21)]
    public override int GetHashCode() {
        return _DataGridViewCellPaintingEventArgs.GetHashCode();
    }

    [DispId(22)]
    public VallaRel.ComponentModel.HandledEventArgs AsHandledEventArgs() {
        return _DataGridViewCellPaintingEventArgs.Wrap<VallaRel.ComponentModel.HandledEventArgs>();
    }

    /// <summary>
    /// Reports the wrapped framework type, not this class. GetWrappedType below returns this
    /// wrapper's own runtime type through base.GetType.
    /// </summary>
    [DispId(23)]
    public Type GetType() {
        return _DataGridViewCellPaintingEventArgs.GetType();
    }

    [DispId(24)]
    public Type GetWrappedType() {
        return base.GetType();
    }

    [DispId(25)]
    public object Unwrap() {
        return _DataGridViewCellPaintingEventArgs;
    }

    [DispId(26)]
    public IntPtr AsPointer() {
        return _DataGridViewCellPaintingEventArgs.AsPointer();
    }

    [DispId(27)]
    public ClrObject AsClrObject() {
        return _DataGridViewCellPaintingEventArgs.AsClrObject();
    }

}
