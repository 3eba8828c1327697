using System;
using System.Net.Http;
using System.Device;
using System.Management;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Linq;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
namespace VallaRel.Windows.Forms
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps one native header cell so a late-bound host can use it through numbered dispatch
    /// members. Every member forwards to the wrapped instance. If that instance is null, every
    /// property and method except the conversions throws a NullReferenceException.
    /// </summary>
    public class DataGridViewHeaderCell : IClrObject
    {
        /// <summary>
        /// Defines the <strong>_DataGridViewHeaderCell</strong> as <see cref="System.Windows.Forms.DataGridViewHeaderCell"/>
        /// </summary>
        private System.Windows.Forms.DataGridViewHeaderCell _DataGridViewHeaderCell = null;
        /// <summary>
        /// The DataGridViewHeaderCell
        /// </summary>
        /// <param name="dataGridViewHeaderCell">The dataGridViewHeaderCell <see cref="System.Windows.Forms.DataGridViewHeaderCell"/></param>
        public DataGridViewHeaderCell(System.Windows.Forms.DataGridViewHeaderCell dataGridViewHeaderCell)
        {
            // The native cell is stored as given, with no copy and no null check. The wrapper
            // therefore sees every change made to the cell through other references, and a null
            // argument only fails later, on first member access.
            _DataGridViewHeaderCell = dataGridViewHeaderCell;
        }
        /// <summary>
        /// The DataGridViewHeaderCell
        /// </summary>
        public DataGridViewHeaderCell()
        {
            // Creates a fresh native header cell. The cell belongs to no grid, so the index, owner
            // and grid properties report an unattached cell until it is added to one.
            _DataGridViewHeaderCell = new System.Windows.Forms.DataGridViewHeaderCell();
        }
        /// <summary>
        /// The DataGridViewHeaderCell
        /// </summary>
        /// <param name="datagridviewcell">The datagridviewcell <see cref="DataGridViewCell"/></param>
        public DataGridViewHeaderCell(DataGridViewCell datagridviewcell) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewHeaderCell>(datagridviewcell))
        {
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="System.Windows.Forms.DataGridViewHeaderCell"/> to <see cref="DataGridViewHeaderCell"/>.
        /// </summary>
        /// <param name="dataGridViewHeaderCell">The dataGridViewHeaderCell<see cref="System.Windows.Forms.DataGridViewHeaderCell"/></param>
        /// <returns>The result of the conversion<see cref="DataGridViewHeaderCell"/></returns>
        public static implicit operator DataGridViewHeaderCell(System.Windows.Forms.DataGridViewHeaderCell dataGridViewHeaderCell)
        {
            // Null maps to null rather than to a wrapper around null, so a host can test the
            // result for null. Each call builds a new wrapper, so two conversions of the same cell
            // are distinct objects that share one native cell.
            if (dataGridViewHeaderCell != null)
            {
                return new DataGridViewHeaderCell(dataGridViewHeaderCell);
            }
            else
                return null;
        }
        /// <summary>
        /// The GetNativeType
        /// </summary>
        /// <returns>The <see cref="System.Windows.Forms.DataGridViewHeaderCell"/></returns>
        public System.Windows.Forms.DataGridViewHeaderCell GetNativeType()
        {
            // Returns the wrapped instance itself, not a copy. Changes made through it are visible
            // through this wrapper.
            return _DataGridViewHeaderCell;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="DataGridViewHeaderCell"/> to <see cref="System.Windows.Forms.DataGridViewHeaderCell"/>.
        /// </summary>
        /// <param name="dataGridViewHeaderCell">The dataGridViewHeaderCell<see cref="DataGridViewHeaderCell"/></param>
        /// <returns>The result of the conversion<see cref="System.Windows.Forms.DataGridViewHeaderCell"/></returns>
        public static implicit operator System.Windows.Forms.DataGridViewHeaderCell(DataGridViewHeaderCell dataGridViewHeaderCell)
        {
            // A null wrapper converts to a null cell instead of throwing.
            if (dataGridViewHeaderCell != null)
                return dataGridViewHeaderCell._DataGridViewHeaderCell;
            else
                return null;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="DataGridViewHeaderCell"/>.
        /// </summary>
        /// <param name="rObject">The rObject<see cref="ClrObject"/></param>
        /// <returns>The result of the conversion<see cref="DataGridViewHeaderCell"/></returns>
        public static implicit operator DataGridViewHeaderCell(ClrObject rObject)
        {
            // The null test goes through the ClrObject type, so that type's own equality rules
            // decide what counts as null here.
            if (rObject != (ClrObject)null)
            {
                // The unwrapped object is cast to the native header cell type. Any other type
                // makes the cast throw an InvalidCastException. An unwrap result of null passes
                // the cast and yields a wrapper around null.
                return new DataGridViewHeaderCell((System.Windows.Forms.DataGridViewHeaderCell)ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="DataGridViewHeaderCell"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="dataGridViewHeaderCell">The dataGridViewHeaderCell<see cref="DataGridViewHeaderCell"/></param>
        /// <returns>The result of the conversion<see cref="ClrObject"/></returns>
        public static implicit operator ClrObject(DataGridViewHeaderCell dataGridViewHeaderCell)
        {
            // A null wrapper converts to a null ClrObject.
            if (dataGridViewHeaderCell != null)
                return ClrUtils.AsClrObject(dataGridViewHeaderCell._DataGridViewHeaderCell);
            else
                return null;
        }

        #region Properties
        /// <summary>
        /// Gets the Displayed
        /// </summary>
        [DispId(0)]
        public bool Displayed { get { return _DataGridViewHeaderCell.Displayed; } }

        /// <summary>
        /// Gets the FormattedValueType
        /// </summary>
        [DispId(1)]
        public Type FormattedValueType { get { Type value = _DataGridViewHeaderCell.FormattedValueType; return (Type)value; } }

        /// <summary>
        /// Gets the Frozen
        /// </summary>
        [DispId(2)]
        public bool Frozen { get { return _DataGridViewHeaderCell.Frozen; } }

        /// <summary>
        /// Gets or sets the ReadOnly
        /// </summary>
        [DispId(3)]
        public bool ReadOnly { get { return _DataGridViewHeaderCell.ReadOnly; } set { _DataGridViewHeaderCell.ReadOnly = value; } }

        /// <summary>
        /// Gets the Resizable
        /// </summary>
        [DispId(4)]
        public bool Resizable { get { return _DataGridViewHeaderCell.Resizable; } }

        /// <summary>
        /// Gets or sets the Selected
        /// </summary>
        [DispId(5)]
        public bool Selected { get { return _DataGridViewHeaderCell.Selected; } set { _DataGridViewHeaderCell.Selected = value; } }

        /// <summary>
        /// Gets or sets the ValueType
        /// </summary>
        [DispId(6)]
        public Type ValueType { get { Type value = _DataGridViewHeaderCell.ValueType; return (Type)value; } set { _DataGridViewHeaderCell.ValueType = (System.Type)value; } }

        /// <summary>
        /// Gets the Visible
        /// </summary>
        [DispId(7)]
        public bool Visible { get { return _DataGridViewHeaderCell.Visible; } }

        /// <summary>
        /// Gets the AccessibilityObject
        /// </summary>
        [DispId(8)]
        public AccessibleObject AccessibilityObject { get { AccessibleObject value = _DataGridViewHeaderCell.AccessibilityObject; return (AccessibleObject)value; } }

        /// <summary>
        /// Gets the ColumnIndex
        /// </summary>
        [DispId(9)]
        public int ColumnIndex { get { return _DataGridViewHeaderCell.ColumnIndex; } }

        /// <summary>
        /// Gets the ContentBounds
        /// </summary>
        [DispId(10)]
        public VallaRel.Drawing.Rectangle ContentBounds { get { VallaRel.Drawing.Rectangle value = _DataGridViewHeaderCell.ContentBounds; return (VallaRel.Drawing.Rectangle)value; } }

        /// <summary>
        /// Gets or sets the ContextMenuStrip
        /// </summary>
        [DispId(11)]
        public ContextMenuStrip ContextMenuStrip { get { ContextMenuStrip value = _DataGridViewHeaderCell.ContextMenuStrip; return (ContextMenuStrip)value; } set { _DataGridViewHeaderCell.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; } }

        /// <summary>
        /// Gets the DefaultNewRowValue
        /// </summary>
        [DispId(12)]
        public object DefaultNewRowValue { get { object value = _DataGridViewHeaderCell.DefaultNewRowValue; return value; } }

        /// <summary>
        /// Gets the DefaultNewRowValue_
        /// </summary>
        [DispId(13)]
        public ClrObject DefaultNewRowValue_ { get { ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.DefaultNewRowValue); return value; } }

        /// <summary>
        /// Gets the EditedFormattedValue
        /// </summary>
        [DispId(14)]
        public object EditedFormattedValue { get { object value = _DataGridViewHeaderCell.EditedFormattedValue; return value; } }

        /// <summary>
        /// Gets the EditedFormattedValue_
        /// </summary>
        [DispId(15)]
        public ClrObject EditedFormattedValue_ { get { ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.EditedFormattedValue); return value; } }

        /// <summary>
        /// Gets the EditType
        /// </summary>
        [DispId(16)]
        public Type EditType { get { Type value = _DataGridViewHeaderCell.EditType; return (Type)value; } }

        /// <summary>
        /// Gets the ErrorIconBounds
        /// </summary>
        [DispId(17)]
        public VallaRel.Drawing.Rectangle ErrorIconBounds { get { VallaRel.Drawing.Rectangle value = _DataGridViewHeaderCell.ErrorIconBounds; return (VallaRel.Drawing.Rectangle)value; } }

        /// <summary>
        /// Gets or sets the ErrorText
        /// </summary>
        [DispId(18)]
        public string ErrorText { get { return _DataGridViewHeaderCell.ErrorText; } set { _DataGridViewHeaderCell.ErrorText = value; } }

        /// <summary>
        /// Gets the FormattedValue
        /// </summary>
        [DispId(19)]
        public object FormattedValue { get { object value = _DataGridViewHeaderCell.FormattedValue; return value; } }

        /// <summary>
        /// Gets the FormattedValue_
        /// </summary>
        [DispId(20)]
        public ClrObject FormattedValue_ { get { ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.FormattedValue); return value; } }

        /// <summary>
        /// Gets the HasStyle
        /// </summary>
        [DispId(21)]
        public bool HasStyle { get { return _DataGridViewHeaderCell.HasStyle; } }

        /// <summary>
        /// Gets the InheritedState
        /// </summary>
        [DispId(22)]
        public System.Windows.Forms.DataGridViewElementStates InheritedState { get { System.Windows.Forms.DataGridViewElementStates value = _DataGridViewHeaderCell.InheritedState; return value; } }

        /// <summary>
        /// Gets the InheritedStyle
        /// </summary>
        [DispId(23)]
        public DataGridViewCellStyle InheritedStyle { get { DataGridViewCellStyle value = _DataGridViewHeaderCell.InheritedStyle; return (DataGridViewCellStyle)value; } }

        /// <summary>
        /// Gets the IsInEditMode
        /// </summary>
        [DispId(24)]
        public bool IsInEditMode { get { return _DataGridViewHeaderCell.IsInEditMode; } }

        /// <summary>
        /// Gets the OwningColumn
        /// </summary>
        [DispId(25)]
        public DataGridViewColumn OwningColumn { get { DataGridViewColumn value = _DataGridViewHeaderCell.OwningColumn; return (DataGridViewColumn)value; } }

        /// <summary>
        /// Gets the OwningRow
        /// </summary>
        [DispId(26)]
        public DataGridViewRow OwningRow { get { DataGridViewRow value = _DataGridViewHeaderCell.OwningRow; return (DataGridViewRow)value; } }

        /// <summary>
        /// Gets the PreferredSize
        /// </summary>
        [DispId(27)]
        public VallaRel.Drawing.Size PreferredSize { get { VallaRel.Drawing.Size value = _DataGridViewHeaderCell.PreferredSize; return (VallaRel.Drawing.Size)value; } }

        /// <summary>
        /// Gets the RowIndex
        /// </summary>
        [DispId(28)]
        public int RowIndex { get { return _DataGridViewHeaderCell.RowIndex; } }

        /// <summary>
        /// Gets the Size
        /// </summary>
        [DispId(29)]
        public VallaRel.Drawing.Size Size { get { VallaRel.Drawing.Size value = _DataGridViewHeaderCell.Size; return (VallaRel.Drawing.Size)value; } }

        /// <summary>
        /// Gets or sets the Style
        /// </summary>
        [DispId(30)]
        public DataGridViewCellStyle Style { get { DataGridViewCellStyle value = _DataGridViewHeaderCell.Style; return (DataGridViewCellStyle)value; } set { _DataGridViewHeaderCell.Style = (System.Windows.Forms.DataGridViewCellStyle)value; } }

        /// <summary>
        /// Gets or sets the Tag
        /// </summary>
        [DispId(31)]
        public object Tag { get { object value = _DataGridViewHeaderCell.Tag; return value; } set { _DataGridViewHeaderCell.Tag = value; } }

        /// <summary>
        /// Gets or sets the Tag_
        /// </summary>
        [DispId(32)]
        public ClrObject Tag_ { get { ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.Tag); return value; } set { _DataGridViewHeaderCell.Tag = ClrUtils.UnwrapObject(value); } }

        /// <summary>
        /// Gets or sets the ToolTipText
        /// </summary>
        [DispId(33)]
        public string ToolTipText { get { return _DataGridViewHeaderCell.ToolTipText; } set { _DataGridViewHeaderCell.ToolTipText = value; } }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        [DispId(34)]
        public object Value { get { object value = _DataGridViewHeaderCell.Value; return value; } set { _DataGridViewHeaderCell.Value = value; } }

        /// <summary>
        /// Gets or sets the Value_
        /// </summary>
        [DispId(35)]
        public ClrObject Value_ { get { ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.Value); return value; } set { _DataGridViewHeaderCell.Value = ClrUtils.UnwrapObject(value); } }

        /// <summary>
        /// Gets the State
        /// </summary>
        [DispId(36)]
        public System.Windows.Forms.DataGridViewElementStates State { get { System.Windows.Forms.DataGridViewElementStates value = _DataGridViewHeaderCell.State; return value; } }

        /// <summary>
        /// Gets the DataGridView
        /// </summary>
        [DispId(37)]
        public DataGridView DataGridView { get { DataGridView value = _DataGridViewHeaderCell.DataGridView; return (DataGridView)value; } }

        #endregion

        #region Methods
        /// <summary>
        /// The Clone
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        [DispId(38)]
        public object Clone()
        {
            // Returns the native clone as a plain object, not wrapped. The clone is a separate
            // cell from the one this wrapper holds.
            object value = _DataGridViewHeaderCell.Clone();
            return value;
        }
        /// <summary>
        /// The Clone_
        /// </summary>
        /// <returns>The <see cref="ClrObject"/></returns>
        [DispId(39)]
        public ClrObject Clone_()
        {
            // Same clone as Clone, handed back as a ClrObject for hosts that work only with that
            // type.
            ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.Clone());
            return value;
        }
        /// <summary>
        /// The GetInheritedContextMenuStrip
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <returns>The <see cref="ContextMenuStrip"/></returns>
        [DispId(40)]
        public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
        {
            // The cast to the wrapper type goes through the implicit conversion, so a null menu
            // stays null.
            ContextMenuStrip value = _DataGridViewHeaderCell.GetInheritedContextMenuStrip(rowIndex);
            return (ContextMenuStrip)value;
        }
        /// <summary>
        /// The GetInheritedState
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <returns>The <see cref="System.Windows.Forms.DataGridViewElementStates"/></returns>
        [DispId(41)]
        public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
        {
            // The row index is passed through unchecked. Range rules and exceptions come from the
            // native cell.
            System.Windows.Forms.DataGridViewElementStates value = _DataGridViewHeaderCell.GetInheritedState(rowIndex);
            return value;
        }
        /// <summary>
        /// The ToString
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        [DispId(42)]
        public override string ToString()
        {
            // Forwards to the native cell, so the text describes the wrapped cell, not this
            // wrapper.
            string value = _DataGridViewHeaderCell.ToString();
            return value;
        }
        /// <summary>
        /// The AdjustCellBorderStyle
        /// </summary>
        /// <param name="dataGridViewAdvancedBorderStyleInput">The dataGridViewAdvancedBorderStyleInput <see cref="DataGridViewAdvancedBorderStyle"/></param>
        /// <param name="dataGridViewAdvancedBorderStylePlaceholder">The dataGridViewAdvancedBorderStylePlaceholder <see cref="DataGridViewAdvancedBorderStyle"/></param>
        /// <param name="singleVerticalBorderAdded">The singleVerticalBorderAdded <see cref="bool"/></param>
        /// <param name="singleHorizontalBorderAdded">The singleHorizontalBorderAdded <see cref="bool"/></param>
        /// <param name="isFirstDisplayedColumn">The isFirstDisplayedColumn <see cref="bool"/></param>
        /// <param name="isFirstDisplayedRow">The isFirstDisplayedRow <see cref="bool"/></param>
        /// <returns>The <see cref="DataGridViewAdvancedBorderStyle"/></returns>
        [DispId(43)]
        public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            // Both border style arguments and the result pass through the wrapper conversions. A
            // null argument reaches the native call as null.
            DataGridViewAdvancedBorderStyle value = _DataGridViewHeaderCell.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            return (DataGridViewAdvancedBorderStyle)value;
        }
        /// <summary>
        /// The DetachEditingControl
        /// </summary>
        [DispId(44)]
        public void DetachEditingControl()
        {
            // Acts on the shared native cell, so every wrapper around this cell sees the effect.
            _DataGridViewHeaderCell.DetachEditingControl();
        }
        /// <summary>
        /// The Dispose
        /// </summary>
        [DispId(45)]
        public void Dispose()
        {
            // Disposes the shared native cell, not just this wrapper. Other wrappers made from the
            // same cell by the conversions are left holding a disposed cell.
            _DataGridViewHeaderCell.Dispose();
        }
        /// <summary>
        /// The GetContentBounds
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <returns>The <see cref="VallaRel.Drawing.Rectangle"/></returns>
        [DispId(46)]
        public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex)
        {
            // The native rectangle is converted to the library rectangle on return. The row index
            // is checked only by the native cell.
            VallaRel.Drawing.Rectangle value = _DataGridViewHeaderCell.GetContentBounds(rowIndex);
            return (VallaRel.Drawing.Rectangle)value;
        }
        /// <summary>
        /// The GetEditedFormattedValue
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <param name="context">The context <see cref="System.Windows.Forms.DataGridViewDataErrorContexts"/></param>
        /// <returns>The <see cref="object"/></returns>
        [DispId(47)]
        public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            // The result is passed back raw. GetEditedFormattedValue_ returns the same value as a
            // ClrObject.
            object value = _DataGridViewHeaderCell.GetEditedFormattedValue(rowIndex, context);
            return value;
        }
        /// <summary>
        /// The GetEditedFormattedValue_
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <param name="context">The context <see cref="System.Windows.Forms.DataGridViewDataErrorContexts"/></param>
        /// <returns>The <see cref="ClrObject"/></returns>
        [DispId(48)]
        public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            // Wraps the same native result that GetEditedFormattedValue returns unwrapped.
            ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.GetEditedFormattedValue(rowIndex, context));
            return value;
        }
        /// <summary>
        /// The GetInheritedStyle
        /// </summary>
        /// <param name="inheritedCellStyle">The inheritedCellStyle <see cref="DataGridViewCellStyle"/></param>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <param name="includeColors">The includeColors <see cref="bool"/></param>
        /// <returns>The <see cref="DataGridViewCellStyle"/></returns>
        [DispId(49)]
        public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
        {
            // The style argument is converted to the native style by implicit conversion, and the
            // result is converted back the same way. A null input style stays null.
            DataGridViewCellStyle value = _DataGridViewHeaderCell.GetInheritedStyle(inheritedCellStyle, rowIndex, includeColors);
            return (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The InitializeEditingControl
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <param name="initialFormattedValue">The initialFormattedValue <see cref="object"/></param>
        /// <param name="dataGridViewCellStyle">The dataGridViewCellStyle <see cref="DataGridViewCellStyle"/></param>
        [DispId(50)]
        public void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The value is unwrapped even though it is typed as object, so a host can pass either
            // a ClrObject or a plain value and the native cell receives the underlying object.
            _DataGridViewHeaderCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
        }
        /// <summary>
        /// The InitializeEditingControl
        /// </summary>
        /// <param name="rowIndex">The rowIndex <see cref="int"/></param>
        /// <param name="initialFormattedValue">The initialFormattedValue <see cref="ClrObject"/></param>
        /// <param name="dataGridViewCellStyle">The dataGridViewCellStyle <see cref="DataGridViewCellStyle"/></param>
        [DispId(51)]
        public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // This overload differs from the object overload only in its declared parameter type
            // and dispatch number. Both unwrap the value the same way.
            _DataGridViewHeaderCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
        }
        /// <summary>
        /// The KeyEntersEditMode
        /// </summary>
        /// <param name="e">The e <see cref="KeyEventArgs"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [DispId(52)]
        public bool KeyEntersEditMode(KeyEventArgs e)
        {
            // Forwards the key arguments after conversion to the native type. Whether the key
            // starts editing is decided by the native cell.
            bool value = _DataGridViewHeaderCell.KeyEntersEditMode(e);
            return value;
        }
        /// <summary>
        /// The ParseFormattedValue
        /// </summary>
        /// <param name="formattedValue">The formattedValue <see cref="object"/></param>
        /// <param name="cellStyle">The cellStyle <see cref="DataGridViewCellStyle"/></param>
        /// <param name="formattedValueTypeConverter">The formattedValueTypeConverter <see cref="TypeConverter"/></param>
        /// <param name="valueTypeConverter">The valueTypeConverter <see cref="TypeConverter"/></param>
        /// <returns>The <see cref="object"/></returns>
        [DispId(53)]
        public object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            // The formatted value is unwrapped before parsing. The two converters are passed
            // through their conversion to the native converter type.
            object value = _DataGridViewHeaderCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter);
            return value;
        }
        /// <summary>
        /// The ParseFormattedValue
        /// </summary>
        /// <param name="formattedValue">The formattedValue <see cref="ClrObject"/></param>
        /// <param name="cellStyle">The cellStyle <see cref="DataGridViewCellStyle"/></param>
        /// <param name="formattedValueTypeConverter">The formattedValueTypeConverter <see cref="TypeConverter"/></param>
        /// <param name="valueTypeConverter">The valueTypeConverter <see cref="TypeConverter"/></param>
        /// <returns>The <see cref="ClrObject"/></returns>
        [DispId(54)]
        public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            // Same parse as the object overload. The result is wrapped as a ClrObject.
            ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter));
            return value;
        }
        /// <summary>
        /// The PositionEditingControl
        /// </summary>
        /// <param name="setLocation">The setLocation <see cref="bool"/></param>
        /// <param name="setSize">The setSize <see cref="bool"/></param>
        /// <param name="cellBounds">The cellBounds <see cref="VallaRel.Drawing.Rectangle"/></param>
        /// <param name="cellClip">The cellClip <see cref="VallaRel.Drawing.Rectangle"/></param>
        /// <param name="cellStyle">The cellStyle <see cref="DataGridViewCellStyle"/></param>
        /// <param name="singleVerticalBorderAdded">The singleVerticalBorderAdded <see cref="bool"/></param>
        /// <param name="singleHorizontalBorderAdded">The singleHorizontalBorderAdded <see cref="bool"/></param>
        /// <param name="isFirstDisplayedColumn">The isFirstDisplayedColumn <see cref="bool"/></param>
        /// <param name="isFirstDisplayedRow">The isFirstDisplayedRow <see cref="bool"/></param>
        [DispId(55)]
        public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            // Both rectangles are converted to native rectangles on the way in. The flags are
            // passed through unchanged.
            _DataGridViewHeaderCell.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
        /// <summary>
        /// The PositionEditingPanel
        /// </summary>
        /// <param name="cellBounds">The cellBounds <see cref="VallaRel.Drawing.Rectangle"/></param>
        /// <param name="cellClip">The cellClip <see cref="VallaRel.Drawing.Rectangle"/></param>
        /// <param name="cellStyle">The cellStyle <see cref="DataGridViewCellStyle"/></param>
        /// <param name="singleVerticalBorderAdded">The singleVerticalBorderAdded <see cref="bool"/></param>
        /// <param name="singleHorizontalBorderAdded">The singleHorizontalBorderAdded <see cref="bool"/></param>
        /// <param name="isFirstDisplayedColumn">The isFirstDisplayedColumn <see cref="bool"/></param>
        /// <param name="isFirstDisplayedRow">The isFirstDisplayedRow <see cref="bool"/></param>
        /// <returns>The <see cref="VallaRel.Drawing.Rectangle"/></returns>
        [DispId(56)]
        public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            // The returned rectangle goes back to the library type through an implicit conversion,
            // not an explicit cast.
            VallaRel.Drawing.Rectangle value = _DataGridViewHeaderCell.PositionEditingPanel(cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            return value;
        }
        /// <summary>
        /// The Equals
        /// </summary>
        /// <param name="obj">The obj <see cref="object"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [DispId(57)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the native cell against the unwrapped argument, not by
            // wrapper identity. Two different wrappers around the same cell can therefore compare
            // equal.
            bool value = _DataGridViewHeaderCell.Equals(ClrUtils.UnwrapObject(obj));
            return value;
        }
        /// <summary>
        /// The Equals
        /// </summary>
        /// <param name="obj">The obj <see cref="ClrObject"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // Same rule as Equals(object), reached through a ClrObject argument.
            bool value = _DataGridViewHeaderCell.Equals(ClrUtils.UnwrapObject(obj));
            return value;
        }
        /// <summary>
        /// The GetHashCode
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        [DispId(59)]
        public override int GetHashCode()
        {
            // The hash comes from the native cell, which keeps it consistent with Equals: wrappers
            // that compare equal through a shared cell hash alike.
            int value = _DataGridViewHeaderCell.GetHashCode();
            return value;
        }
        /// <summary>
        /// The AsDataGridViewCell
        /// </summary>
        /// <returns>The <see cref="DataGridViewCell"/></returns>
        [DispId(60)]
        public DataGridViewCell AsDataGridViewCell()
        {
            // Views the same native cell through the base cell wrapper. Both wrappers share one
            // instance.
            DataGridViewCell value = ClrUtils.Wrap<DataGridViewCell>(_DataGridViewHeaderCell);
            return value;
        }
        /// <summary>
        /// The AsICloneable
        /// </summary>
        /// <returns>The <see cref="ICloneable"/></returns>
        [DispId(61)]
        public ICloneable AsICloneable()
        {
            // Exposes the shared native cell through the ICloneable wrapper, with no copy.
            ICloneable value = ClrUtils.Wrap<ICloneable>(_DataGridViewHeaderCell);
            return value;
        }
        /// <summary>
        /// The AsIDisposable
        /// </summary>
        /// <returns>The <see cref="IDisposable"/></returns>
        [DispId(62)]
        public IDisposable AsIDisposable()
        {
            // Disposing through the returned wrapper disposes the same native cell this wrapper
            // holds.
            IDisposable value = ClrUtils.Wrap<IDisposable>(_DataGridViewHeaderCell);
            return value;
        }
        /// <summary>
        /// The GetType
        /// </summary>
        /// <returns>The <see cref="Type"/></returns>
        [DispId(63)]
        public Type GetType()
        {
            // This hides object.GetType and reports the native cell's type, not the wrapper's. The
            // wrapper's own type is available from GetWrappedType.
            Type value = _DataGridViewHeaderCell.GetType();
            return (Type)value;
        }
        /// <summary>
        /// The GetWrappedType
        /// </summary>
        /// <returns>The <see cref="Type"/></returns>
        [DispId(64)]
        public Type GetWrappedType()
        {
            // base.GetType() calls object.GetType directly, so this returns the runtime type of
            // the wrapper class. It avoids the hiding GetType above, which would return the native
            // type.
            Type value = base.GetType();
            return (Type)value;
        }
        /// <summary>
        /// The Unwrap
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        [DispId(65)]
        public object Unwrap()
        {
            // Returns the held instance itself, so callers share it with this wrapper.
            return _DataGridViewHeaderCell;
        }
        /// <summary>
        /// The AsPointer
        /// </summary>
        /// <returns>The <see cref="IntPtr"/></returns>
        [DispId(66)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the shared native cell, not from the wrapper.
            IntPtr value = ClrUtils.AsPointer(_DataGridViewHeaderCell);
            return value;
        }
        /// <summary>
        /// The AsClrObject
        /// </summary>
        /// <returns>The <see cref="ClrObject"/></returns>
        [DispId(67)]
        public ClrObject AsClrObject()
        {
            // Builds the ClrObject from the native cell, matching the implicit conversion to
            // ClrObject.
            ClrObject value = ClrUtils.AsClrObject(_DataGridViewHeaderCell);
            return value;
        }
        #endregion
    }
}
