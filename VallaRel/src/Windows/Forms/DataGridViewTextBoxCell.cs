/*
 * Exposes a WinForms text box cell to late-bound script and COM callers by holding one inner cell
 * and forwarding every property and method to it. A wrapper can come from an existing cell, from a
 * general cell wrapper, from a ClrObject, or from a freshly made cell, and the implicit
 * conversions let the wrapper and the WinForms cell stand in for each other. Many members come in
 * pairs: the plain one passes raw objects through, while the one with a trailing underscore
 * returns results through ClrUtils.AsClrObject and takes arguments through ClrUtils.UnwrapObject.
 * All state lives in the inner cell, so several wrappers of one cell see each other's changes.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using System;

using System.Windows.Forms;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// Scripting wrapper that forwards every member to a single inner WinForms text box cell. The
    /// DispId numbers are what late-bound COM clients bind to. Renumbering or reusing one breaks
    /// existing callers, so new members should take fresh ids.
    /// </summary>
    public class DataGridViewTextBoxCell : IClrObject
    {
        /// <summary>
        /// The one inner cell that every member forwards to. No member reassigns it after
        /// construction.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxCell _DataGridViewTextBoxCell;
        /// <summary>
        /// Wraps an existing cell without copying it. Changes made through this wrapper show up on
        /// that same cell, including in any grid that holds it.
        /// </summary>
        public DataGridViewTextBoxCell(System.Windows.Forms.DataGridViewTextBoxCell dataGridViewTextBoxCell)
        {
            // The argument is stored as given, with no null check. The implicit conversion from a
            // WinForms cell below is the path that maps a null cell to a null wrapper.
            _DataGridViewTextBoxCell = dataGridViewTextBoxCell;
        }
        /// <summary>
        /// Creates a new, unattached cell that is owned through this wrapper.
        /// </summary>
        public DataGridViewTextBoxCell()
        {
            // A new WinForms cell has no owning column or row, so ColumnIndex and RowIndex read -1
            // until a grid takes it.
            _DataGridViewTextBoxCell = new System.Windows.Forms.DataGridViewTextBoxCell();
        }
        /// <summary>
        /// Rewraps a general cell wrapper as a text box cell. The inner object must actually be a
        /// text box cell for the unwrap to succeed.
        /// </summary>
        public DataGridViewTextBoxCell(DataGridViewCell datagridviewcell) :
            this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewTextBoxCell>(datagridviewcell)) { }
        /// <summary>
        /// A null cell maps to a null wrapper rather than to a wrapper around null. Every
        /// conversion builds a new wrapper, so two conversions of one cell are different objects;
        /// compare them with Equals.
        /// </summary>
        public static implicit operator DataGridViewTextBoxCell(System.Windows.Forms.DataGridViewTextBoxCell dataGridViewTextBoxCell)
        {
            return dataGridViewTextBoxCell != null ? new DataGridViewTextBoxCell(dataGridViewTextBoxCell) : null;
        }
        /// <summary>
        /// A null wrapper yields null instead of throwing.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewTextBoxCell(DataGridViewTextBoxCell dataGridViewTextBoxCell)
        {
            return dataGridViewTextBoxCell?._DataGridViewTextBoxCell;
        }
        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject holding anything other than a text
        /// box cell throws an InvalidCastException.
        /// </summary>
        public static implicit operator DataGridViewTextBoxCell(ClrObject rObject)
        {
            return rObject != null ? new DataGridViewTextBoxCell((System.Windows.Forms.DataGridViewTextBoxCell)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Null stays null, and otherwise the inner cell, not this wrapper, is what gets exposed.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewTextBoxCell dataGridViewTextBoxCell)
        {
            return dataGridViewTextBoxCell != null ? ClrUtils.AsClrObject(dataGridViewTextBoxCell._DataGridViewTextBoxCell) : null;
        }
        /*Properties*/
        [DispId(0)]
        public Type FormattedValueType
        {
            // Every property reads straight from the inner cell with no caching, so each read
            // reflects the cell's current grid, column and style. For a text box cell, WinForms
            // reports string here.
            get { return _DataGridViewTextBoxCell.FormattedValueType; }
        }
        [DispId(1)]
        public int MaxInputLength
        {
            // WinForms defaults this to 32767 and rejects negative values with
            // ArgumentOutOfRangeException. The setter adds no check of its own, so that exception
            // reaches the caller unchanged.
            get { return _DataGridViewTextBoxCell.MaxInputLength; }
            set { _DataGridViewTextBoxCell.MaxInputLength = value; }
        }
        [DispId(2)]
        public Type ValueType
        {
            get { return _DataGridViewTextBoxCell.ValueType; }
        }
        [DispId(3)]
        public AccessibleObject AccessibilityObject
        {
            get { return _DataGridViewTextBoxCell.AccessibilityObject; }
        }
        [DispId(4)]
        public int ColumnIndex
        {
            // Reads -1 while the cell has no owning column.
            get { return _DataGridViewTextBoxCell.ColumnIndex; }
        }
        [DispId(5)]
        public Rectangle ContentBounds
        {
            get { return _DataGridViewTextBoxCell.ContentBounds; }
        }
        [DispId(6)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return _DataGridViewTextBoxCell.ContextMenuStrip; }
            set { _DataGridViewTextBoxCell.ContextMenuStrip = value; }
        }
        [DispId(7)]
        public Object DefaultNewRowValue
        {
            get { return _DataGridViewTextBoxCell.DefaultNewRowValue; }
        }
        [DispId(8)]
        public ClrObject DefaultNewRowValue_
        {
            // Gives the same value as DefaultNewRowValue at DispId 7, passed through
            // ClrUtils.AsClrObject for callers that need a ClrObject rather than a raw object. The
            // other underscore members below follow the same pattern.
            get { return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.DefaultNewRowValue); }
        }
        [DispId(9)]
        public bool Displayed
        {
            get { return _DataGridViewTextBoxCell.Displayed; }
        }
        [DispId(10)]
        public Object EditedFormattedValue
        {
            get { return _DataGridViewTextBoxCell.EditedFormattedValue; }
        }
        [DispId(11)]
        public ClrObject EditedFormattedValue_
        {
            get { return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.EditedFormattedValue); }
        }
        [DispId(12)]
        public Type EditType
        {
            get { return _DataGridViewTextBoxCell.EditType; }
        }
        [DispId(13)]
        public Rectangle ErrorIconBounds
        {
            get { return _DataGridViewTextBoxCell.ErrorIconBounds; }
        }
        [DispId(14)]
        public string ErrorText
        {
            get { return _DataGridViewTextBoxCell.ErrorText; }
            set { _DataGridViewTextBoxCell.ErrorText = value; }
        }
        [DispId(15)]
        public Object FormattedValue
        {
            get { return _DataGridViewTextBoxCell.FormattedValue; }
        }
        [DispId(16)]
        public ClrObject FormattedValue_
        {
            get { return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.FormattedValue); }
        }
        [DispId(17)]
        public bool Frozen
        {
            get { return _DataGridViewTextBoxCell.Frozen; }
        }
        [DispId(18)]
        public bool HasStyle
        {
            get { return _DataGridViewTextBoxCell.HasStyle; }
        }
        [DispId(19)]
        public System.Windows.Forms.DataGridViewElementStates InheritedState
        {
            get { return _DataGridViewTextBoxCell.InheritedState; }
        }
        [DispId(20)]
        public DataGridViewCellStyle InheritedStyle
        {
            get { return _DataGridViewTextBoxCell.InheritedStyle; }
        }
        [DispId(21)]
        public bool IsInEditMode
        {
            get { return _DataGridViewTextBoxCell.IsInEditMode; }
        }
        [DispId(22)]
        public DataGridViewColumn OwningColumn
        {
            get { return _DataGridViewTextBoxCell.OwningColumn; }
        }
        [DispId(23)]
        public DataGridViewRow OwningRow
        {
            get { return _DataGridViewTextBoxCell.OwningRow; }
        }
        [DispId(24)]
        public Size PreferredSize
        {
            // The inner cell returns a WinForms size, and this compiles only through a conversion
            // to VallaRel.Drawing.Size, the type that the alias at the top of the namespace
            // selects. Size at DispId 29 relies on the same conversion.
            get { return _DataGridViewTextBoxCell.PreferredSize; }
        }
        [DispId(25)]
        public bool ReadOnly
        {
            get { return _DataGridViewTextBoxCell.ReadOnly; }
            set { _DataGridViewTextBoxCell.ReadOnly = value; }
        }
        [DispId(26)]
        public bool Resizable
        {
            get { return _DataGridViewTextBoxCell.Resizable; }
        }
        [DispId(27)]
        public int RowIndex
        {
            // Reads -1 for a cell outside a grid and for a cell in a shared row. That is why
            // several methods below take an explicit rowIndex instead of reading this property.
            get { return _DataGridViewTextBoxCell.RowIndex; }
        }
        [DispId(28)]
        public bool Selected
        {
            get { return _DataGridViewTextBoxCell.Selected; }
            set { _DataGridViewTextBoxCell.Selected = value; }
        }
        [DispId(29)]
        public Size Size
        {
            get { return _DataGridViewTextBoxCell.Size; }
        }
        [DispId(30)]
        public DataGridViewCellStyle Style
        {
            get { return _DataGridViewTextBoxCell.Style; }
            set { _DataGridViewTextBoxCell.Style = value; }
        }
        [DispId(31)]
        public Object Tag
        {
            get { return _DataGridViewTextBoxCell.Tag; }
            set { _DataGridViewTextBoxCell.Tag = value; }
        }
        [DispId(32)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.Tag); }
            // The setter stores whatever ClrUtils.UnwrapObject returns for the incoming ClrObject.
            // A later read of Tag at DispId 31 therefore returns that unwrapped object, not the
            // ClrObject that was passed in.
            set { _DataGridViewTextBoxCell.Tag = ClrUtils.UnwrapObject(value); }
        }
        [DispId(33)]
        public string ToolTipText
        {
            get { return _DataGridViewTextBoxCell.ToolTipText; }
            set { _DataGridViewTextBoxCell.ToolTipText = value; }
        }
        [DispId(34)]
        public Object Value
        {
            get { return _DataGridViewTextBoxCell.Value; }
            set { _DataGridViewTextBoxCell.Value = value; }
        }
        [DispId(35)]
        public ClrObject Value_
        {
            get { return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.Value); }
            // Works like Tag_, so Value at DispId 34 and this member share one stored value. They
            // differ only in whether a ClrObject is wrapped on the way out and unwrapped on the
            // way in.
            set { _DataGridViewTextBoxCell.Value = ClrUtils.UnwrapObject(value); }
        }
        [DispId(36)]
        public bool Visible
        {
            get { return _DataGridViewTextBoxCell.Visible; }
        }
        [DispId(37)]
        public System.Windows.Forms.DataGridViewElementStates State
        {
            get { return _DataGridViewTextBoxCell.State; }
        }
        [DispId(38)]
        public DataGridView DataGridView
        {
            get { return _DataGridViewTextBoxCell.DataGridView; }
        }
        /*Methods*/
        [DispId(39)]
        public Object Clone()
        {
            // Returns the WinForms clone as a raw object, not a wrapper. Clone_ gives the same
            // clone as a ClrObject, and the implicit conversion from a WinForms cell turns it into
            // a new wrapper if one is needed.
            return _DataGridViewTextBoxCell.Clone();
        }
        [DispId(40)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.Clone());
        }
        [DispId(41)]
        public void DetachEditingControl()
        {
            // WinForms throws InvalidOperationException here when the cell is not in a grid or the
            // grid has no editing control.
            _DataGridViewTextBoxCell.DetachEditingControl();
        }
        [DispId(42)]
        public void InitializeEditingControl(int rowIndex, Object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Both overloads send the initial value through ClrUtils.UnwrapObject before
            // forwarding it. A script caller can therefore pass either a raw object or a ClrObject
            // and reach the same WinForms call.
            _DataGridViewTextBoxCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
        }
        [DispId(43)]
        public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            _DataGridViewTextBoxCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
        }
        [DispId(44)]
        public bool KeyEntersEditMode(KeyEventArgs e)
        {
            // The key event is forwarded unchanged. The answer comes from the inner cell's own
            // rules for which keys begin editing.
            return _DataGridViewTextBoxCell.KeyEntersEditMode(e);
        }
        [DispId(45)]
        public void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            // All nine arguments reach WinForms in the same order. That order must match the
            // WinForms signature, because several neighbouring parameters are bools of the same
            // type and a swap would still compile.
            _DataGridViewTextBoxCell.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
        [DispId(46)]
        public override string ToString()
        {
            // Yields WinForms' text for the inner cell, for example "DataGridViewTextBoxCell {
            // ColumnIndex=0, RowIndex=2 }". It never describes the wrapper.
            return _DataGridViewTextBoxCell.ToString();
        }
        [DispId(47)]
        public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            return _DataGridViewTextBoxCell.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
        [DispId(48)]
        public void Dispose()
        {
            // Disposes the inner cell itself, not just this wrapper. Any grid or other wrapper
            // that holds the same cell is affected, and later members act on the disposed cell.
            _DataGridViewTextBoxCell.Dispose();
        }
        [DispId(49)]
        public Rectangle GetContentBounds(int rowIndex)
        {
            // Takes the row index explicitly so that a cell in a shared row, whose RowIndex reads
            // -1, can still be measured against a real row.
            return _DataGridViewTextBoxCell.GetContentBounds(rowIndex);
        }
        [DispId(50)]
        public Object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            // The context flags tell WinForms why the value is wanted, for example formatting or
            // display. The result is the text as currently edited, which can differ from
            // FormattedValue while the cell is in edit mode.
            return _DataGridViewTextBoxCell.GetEditedFormattedValue(rowIndex, context);
        }
        [DispId(51)]
        public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.GetEditedFormattedValue(rowIndex, context));
        }
        [DispId(52)]
        public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
        {
            return _DataGridViewTextBoxCell.GetInheritedContextMenuStrip(rowIndex);
        }
        [DispId(53)]
        public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
        {
            return _DataGridViewTextBoxCell.GetInheritedState(rowIndex);
        }
        [DispId(54)]
        public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
        {
            return _DataGridViewTextBoxCell.GetInheritedStyle(inheritedCellStyle, rowIndex, includeColors);
        }
        [DispId(55)]
        public Object ParseFormattedValue(Object formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            // The two converter parameters are VallaRel.ComponentModel types and are handed to a
            // WinForms method, so the call depends on conversions from those types to the WinForms
            // converter type. Only formattedValue goes through ClrUtils.UnwrapObject.
            return _DataGridViewTextBoxCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        [DispId(56)]
        public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            return ClrUtils.AsClrObject(_DataGridViewTextBoxCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
        [DispId(57)]
        public Rectangle PositionEditingPanel(Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            return _DataGridViewTextBoxCell.PositionEditingPanel(cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
        [DispId(58)]
        public override bool Equals(object obj)
        {
            // Compares the inner cell with whatever ClrUtils.UnwrapObject yields for the argument,
            // so the result depends on that unwrapping rather than on wrapper identity. The
            // ClrObject overload at DispId 59 follows the same path.
            return _DataGridViewTextBoxCell.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(59)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewTextBoxCell.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(60)]
        public override int GetHashCode()
        {
            // Uses the inner cell's hash, matching Equals, which also compares by the inner cell.
            // Two wrappers of one cell therefore hash alike.
            return _DataGridViewTextBoxCell.GetHashCode();
        }
        [DispId(61)]
        public DataGridViewCell AsDataGridViewCell()
        {
            // This method and the next two each hand the same inner cell to ClrUtils.Wrap with a
            // different target type. They create no copy, so changes through the returned object
            // land on this cell.
            return ClrUtils.Wrap<DataGridViewCell>(_DataGridViewTextBoxCell);
        }
        [DispId(62)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_DataGridViewTextBoxCell);
        }
        [DispId(63)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_DataGridViewTextBoxCell);
        }
        /// <summary>
        /// This hides object.GetType without the new keyword. Callers that reach it through this
        /// type get the inner WinForms cell's type, while calls through an object reference still
        /// get the wrapper's type.
        /// </summary>
        [DispId(64)]
        public Type GetType()
        {
            return _DataGridViewTextBoxCell.GetType();
        }
        [DispId(65)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class itself. It is
            // the counterpart of GetType above, which reports the inner cell's type.
            return base.GetType();
        }
        [DispId(66)]
        public object Unwrap()
        {
            // Returns the live inner cell, not a copy. Changes made to the returned object show
            // through every member of this wrapper.
            return _DataGridViewTextBoxCell;
        }
        [DispId(67)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewTextBoxCell);
        }
        [DispId(68)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject. Because it is called
            // on an instance, it never has to deal with a null wrapper.
            return ClrUtils.AsClrObject(_DataGridViewTextBoxCell);
        }
    }
}
