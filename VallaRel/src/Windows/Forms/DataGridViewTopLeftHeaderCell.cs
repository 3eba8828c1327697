using System.Linq;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using VallaRel.Common;
namespace VallaRel.Windows.Forms {
    /// <summary>
    /// Host-facing wrapper around one Windows Forms top-left header cell. Each property and method
    /// forwards to the wrapped cell, so state read or written here is the grid's own state and
    /// nothing is cached in the wrapper. Values that cross to the host go either as plain objects
    /// or, through the members ending in an underscore, as ClrObject wrappers produced by
    /// ClrUtils.AsClrObject. Each member carries a fixed DispId because a late-bound host may call
    /// members by number rather than by name. Renumbering, reordering or inserting members in the
    /// middle of the sequence would send existing host calls to a different member. New members
    /// therefore belong at the end, with the next free number.
    /// </summary>
    public class DataGridViewTopLeftHeaderCell : IClrObject {
        #region 构造函数
        /// <summary>
        /// The single wrapped cell. Every member dereferences it without a null check, so a wrapper
        /// built around null fails on its first use rather than at construction.
        /// </summary>
        System.Windows.Forms.DataGridViewTopLeftHeaderCell _DataGridViewTopLeftHeaderCell;
        /// <summary>
        /// Adopts an existing cell as it is, with no copy, so changes made through this wrapper
        /// appear on that cell in the grid. This is the constructor used by the implicit
        /// conversions below.
        /// </summary>
        public DataGridViewTopLeftHeaderCell(System.Windows.Forms.DataGridViewTopLeftHeaderCell dataGridViewTopLeftHeaderCell) { _DataGridViewTopLeftHeaderCell = dataGridViewTopLeftHeaderCell; }
        /// <summary>
        /// Creates a fresh, unattached cell. Until it is placed in a grid, members that depend on
        /// an owning grid, row or column have nothing to report.
        /// </summary>
        public DataGridViewTopLeftHeaderCell() { _DataGridViewTopLeftHeaderCell = new System.Windows.Forms.DataGridViewTopLeftHeaderCell(); }
        /// <summary>
        /// Rewraps a column-header-cell wrapper as a top-left cell by unwrapping it to the
        /// underlying object, the reverse of AsDataGridViewColumnHeaderCell. The underlying object
        /// must really be a top-left header cell for this to succeed; the shown code makes no
        /// separate check before it is stored.
        /// </summary>
        public DataGridViewTopLeftHeaderCell(DataGridViewColumnHeaderCell datagridviewcolumnheadercell) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewTopLeftHeaderCell>(datagridviewcolumnheadercell)) { }
        #endregion
        #region 类型转换  子类向父类隐式转换, 父类向子类隐式转换
        /// <summary>
        /// Null maps to null rather than to a wrapper around nothing, so a host sees an absent cell
        /// as null. Every call creates a new wrapper. Two wrappers of one cell are different
        /// references, and comparing them needs Equals, which compares the wrapped cells, not
        /// reference equality.
        /// </summary>
        public static implicit operator DataGridViewTopLeftHeaderCell(System.Windows.Forms.DataGridViewTopLeftHeaderCell dataGridViewTopLeftHeaderCell) { if (dataGridViewTopLeftHeaderCell != null) { return new DataGridViewTopLeftHeaderCell(dataGridViewTopLeftHeaderCell); } return null; }
        /// <summary>
        /// Hands back the very cell that is wrapped, not a copy. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewTopLeftHeaderCell(DataGridViewTopLeftHeaderCell dataGridViewTopLeftHeaderCell) { if (dataGridViewTopLeftHeaderCell != null) { return dataGridViewTopLeftHeaderCell._DataGridViewTopLeftHeaderCell; } return null; }
        /// <summary>
        /// Accepts the host's generic object form. The unwrapped value is cast to the top-left cell
        /// type, so a ClrObject holding any other kind of object makes the cast throw
        /// InvalidCastException. Null still maps to null.
        /// </summary>
        public static implicit operator DataGridViewTopLeftHeaderCell(ClrObject rObject) { if (rObject != null) { return new DataGridViewTopLeftHeaderCell((System.Windows.Forms.DataGridViewTopLeftHeaderCell)ClrUtils.UnwrapObject(rObject)); } return null; }
        /// <summary>
        /// Converts back to the host's generic form through ClrUtils.AsClrObject, and null gives
        /// null. Together with the operator above, this lets a cell go back and forth between host
        /// and grid.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewTopLeftHeaderCell dataGridViewTopLeftHeaderCell) { if (dataGridViewTopLeftHeaderCell != null) { return ClrUtils.AsClrObject(dataGridViewTopLeftHeaderCell._DataGridViewTopLeftHeaderCell); } return null; }
        #endregion
        #region 属性 DispIdIndex = 0 开始
        ///<summary>
        ///<para>DispIdIndex:0,         Get:True,        Set:True</para>
        ///<para>Gets or sets the glyph that indicates whether the column's contents are sorted in ascending or descending order.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Forms.SortOrder SortGlyphDirection { get { return _DataGridViewTopLeftHeaderCell.SortGlyphDirection; } set { _DataGridViewTopLeftHeaderCell.SortGlyphDirection = value; } }

        ///<summary>
        ///<para>DispIdIndex:1,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether all of the cell's content is situated within the displayed area of the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool Displayed { get { return _DataGridViewTopLeftHeaderCell.Displayed; } }

        ///<summary>
        ///<para>DispIdIndex:2,         Get:True,        Set:False</para>
        ///<para>Gets the Type of the formatted value associated with the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Type FormattedValueType { get { return (Type)_DataGridViewTopLeftHeaderCell.FormattedValueType; } }

        ///<summary>
        ///<para>DispIdIndex:3,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether the cell appears in a frozen row or column.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Frozen { get { return _DataGridViewTopLeftHeaderCell.Frozen; } }

        ///<summary>
        ///<para>DispIdIndex:4,         Get:True,        Set:True</para>
        ///<para>Gets or sets a value indicating whether the user can edit the cell's value.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool ReadOnly { get { return _DataGridViewTopLeftHeaderCell.ReadOnly; } set { _DataGridViewTopLeftHeaderCell.ReadOnly = value; } }

        ///<summary>
        ///<para>DispIdIndex:5,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether the user can resize the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Resizable { get { return _DataGridViewTopLeftHeaderCell.Resizable; } }

        ///<summary>
        ///<para>DispIdIndex:6,         Get:True,        Set:True</para>
        ///<para>Gets or sets a value indicating whether the cell is selected.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Selected { get { return _DataGridViewTopLeftHeaderCell.Selected; } set { _DataGridViewTopLeftHeaderCell.Selected = value; } }

        ///<summary>
        ///<para>DispIdIndex:7,         Get:True,        Set:True</para>
        ///<para>Gets or sets the data type of the values in the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type ValueType { get { return (Type)_DataGridViewTopLeftHeaderCell.ValueType; } set { _DataGridViewTopLeftHeaderCell.ValueType = (System.Type)value; } }

        ///<summary>
        ///<para>DispIdIndex:8,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether the cell is in a column or row that is currently displayed.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Visible { get { return _DataGridViewTopLeftHeaderCell.Visible; } }

        ///<summary>
        ///<para>DispIdIndex:9,         Get:True,        Set:False</para>
        ///<para>Gets the accessibility object associated with the DataGridViewTopLeftHeaderCell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public AccessibleObject AccessibilityObject { get { return (AccessibleObject)_DataGridViewTopLeftHeaderCell.AccessibilityObject; } }

        ///<summary>
        ///<para>DispIdIndex:10,         Get:True,        Set:False</para>
        ///<para>Gets the parent column's index.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int ColumnIndex { get { return _DataGridViewTopLeftHeaderCell.ColumnIndex; } }

        ///<summary>
        ///<para>DispIdIndex:11,         Get:True,        Set:False</para>
        ///<para>Gets the bounds of the cell's content.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Drawing.Rectangle ContentBounds { get { return (VallaRel.Drawing.Rectangle)_DataGridViewTopLeftHeaderCell.ContentBounds; } }

        ///<summary>
        ///<para>DispIdIndex:12,         Get:True,        Set:True</para>
        ///<para>Gets or sets the shortcut menu for the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ContextMenuStrip ContextMenuStrip { get { return (ContextMenuStrip)_DataGridViewTopLeftHeaderCell.ContextMenuStrip; } set { _DataGridViewTopLeftHeaderCell.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; } }

        ///<summary>
        ///<para>DispIdIndex:13,         Get:True,        Set:False</para>
        ///<para>Gets the default value for the header cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object DefaultNewRowValue { get { return _DataGridViewTopLeftHeaderCell.DefaultNewRowValue; } }

        ///<summary>
        ///<para>DispIdIndex:14,         Get:True,        Set:False</para>
        ///<para>Gets the default value for the header cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject DefaultNewRowValue_ { get { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.DefaultNewRowValue); } }

        ///<summary>
        ///<para>DispIdIndex:15,         Get:True,        Set:False</para>
        ///<para>Gets the cell's value in edit mode.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object EditedFormattedValue { get { return _DataGridViewTopLeftHeaderCell.EditedFormattedValue; } }

        ///<summary>
        ///<para>DispIdIndex:16,         Get:True,        Set:False</para>
        ///<para>Gets the cell's value in edit mode.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject EditedFormattedValue_ { get { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.EditedFormattedValue); } }

        ///<summary>
        ///<para>DispIdIndex:17,         Get:True,        Set:False</para>
        ///<para>Gets the Type of the cell's hosted editing control.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type EditType { get { return (Type)_DataGridViewTopLeftHeaderCell.EditType; } }

        ///<summary>
        ///<para>DispIdIndex:18,         Get:True,        Set:False</para>
        ///<para>Gets the position and size of the error icon.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Drawing.Rectangle ErrorIconBounds { get { return (VallaRel.Drawing.Rectangle)_DataGridViewTopLeftHeaderCell.ErrorIconBounds; } }

        ///<summary>
        ///<para>DispIdIndex:19,         Get:True,        Set:True</para>
        ///<para>Gets or sets the error message text when there is a data processing error on the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public string ErrorText { get { return _DataGridViewTopLeftHeaderCell.ErrorText; } set { _DataGridViewTopLeftHeaderCell.ErrorText = value; } }

        ///<summary>
        ///<para>DispIdIndex:20,         Get:True,        Set:False</para>
        ///<para>Gets the cell's current value in the string format of the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object FormattedValue { get { return _DataGridViewTopLeftHeaderCell.FormattedValue; } }

        ///<summary>
        ///<para>DispIdIndex:21,         Get:True,        Set:False</para>
        ///<para>Gets the cell's current value in the string format of the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject FormattedValue_ { get { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.FormattedValue); } }

        ///<summary>
        ///<para>DispIdIndex:22,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether the DataGridViewTopLeftHeaderCell contains a DataGridViewCellStyle providing settings for its appearance and formatting.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool HasStyle { get { return _DataGridViewTopLeftHeaderCell.HasStyle; } }

        ///<summary>
        ///<para>DispIdIndex:23,         Get:True,        Set:False</para>
        ///<para>Gets the cell state of the parent row.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.Windows.Forms.DataGridViewElementStates InheritedState { get { return _DataGridViewTopLeftHeaderCell.InheritedState; } }

        ///<summary>
        ///<para>DispIdIndex:24,         Get:True,        Set:False</para>
        ///<para>Gets the cell style that is in effect for the current cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(24)]
        public DataGridViewCellStyle InheritedStyle { get { return (DataGridViewCellStyle)_DataGridViewTopLeftHeaderCell.InheritedStyle; } }

        ///<summary>
        ///<para>DispIdIndex:25,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether the cell is in edit mode.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool IsInEditMode { get { return _DataGridViewTopLeftHeaderCell.IsInEditMode; } }

        ///<summary>
        ///<para>DispIdIndex:26,         Get:True,        Set:False</para>
        ///<para>Gets the column to which the cell belongs.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(26)]
        public DataGridViewColumn OwningColumn { get { return (DataGridViewColumn)_DataGridViewTopLeftHeaderCell.OwningColumn; } }

        ///<summary>
        ///<para>DispIdIndex:27,         Get:True,        Set:False</para>
        ///<para>Gets the row to which the cell belongs.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public DataGridViewRow OwningRow { get { return (DataGridViewRow)_DataGridViewTopLeftHeaderCell.OwningRow; } }

        ///<summary>
        ///<para>DispIdIndex:28,         Get:True,        Set:False</para>
        ///<para>Gets the cell's preferred size.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Drawing.Size PreferredSize { get { return (VallaRel.Drawing.Size)_DataGridViewTopLeftHeaderCell.PreferredSize; } }

        ///<summary>
        ///<para>DispIdIndex:29,         Get:True,        Set:False</para>
        ///<para>Gets the parent row's index.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int RowIndex { get { return _DataGridViewTopLeftHeaderCell.RowIndex; } }

        ///<summary>
        ///<para>DispIdIndex:30,         Get:True,        Set:False</para>
        ///<para>Gets the size of the cell, including the area that is used for grid lines and the inheritedPadding property.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Drawing.Size Size { get { return (VallaRel.Drawing.Size)_DataGridViewTopLeftHeaderCell.Size; } }

        ///<summary>
        ///<para>DispIdIndex:31,         Get:True,        Set:True</para>
        ///<para>Gets or sets the style applied to the header cell at the current edit level.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(31)]
        public DataGridViewCellStyle Style { get { return (DataGridViewCellStyle)_DataGridViewTopLeftHeaderCell.Style; } set { _DataGridViewTopLeftHeaderCell.Style = (System.Windows.Forms.DataGridViewCellStyle)value; } }

        ///<summary>
        ///<para>DispIdIndex:32,         Get:True,        Set:True</para>
        ///<para>Gets or sets an object that stores arbitrary data represented by an </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object Tag { get { return _DataGridViewTopLeftHeaderCell.Tag; } set { _DataGridViewTopLeftHeaderCell.Tag = value; } }

        ///<summary>
        ///<para>DispIdIndex:33,         Get:True,        Set:True</para>
        ///<para>Gets or sets an object that stores arbitrary data represented by an </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject Tag_ { get { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.Tag); } set { _DataGridViewTopLeftHeaderCell.Tag = ClrUtils.UnwrapObject(value); } }

        ///<summary>
        ///<para>DispIdIndex:34,         Get:True,        Set:True</para>
        ///<para>Gets or sets the cell's ToolTip.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(34)]
        public string ToolTipText { get { return _DataGridViewTopLeftHeaderCell.ToolTipText; } set { _DataGridViewTopLeftHeaderCell.ToolTipText = value; } }

        ///<summary>
        ///<para>DispIdIndex:35,         Get:True,        Set:True</para>
        ///<para>Gets or sets the value associated with this cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(35)]
        public object Value { get { return _DataGridViewTopLeftHeaderCell.Value; } set { _DataGridViewTopLeftHeaderCell.Value = value; } }

        ///<summary>
        ///<para>DispIdIndex:36,         Get:True,        Set:True</para>
        ///<para>Gets or sets the value associated with this cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject Value_ { get { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.Value); } set { _DataGridViewTopLeftHeaderCell.Value = ClrUtils.UnwrapObject(value); } }

        ///<summary>
        ///<para>DispIdIndex:37,         Get:True,        Set:False</para>
        ///<para>Gets a bitwise combination of </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(37)]
        public System.Windows.Forms.DataGridViewElementStates State { get { return _DataGridViewTopLeftHeaderCell.State; } }

        ///<summary>
        ///<para>DispIdIndex:38,         Get:True,        Set:False</para>
        ///<para>Gets the parent </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(38)]
        public DataGridView DataGridView { get { return (DataGridView)_DataGridViewTopLeftHeaderCell.DataGridView; } }

        #endregion
        #region 方法
        ///<summary>
        ///<para>DispIdIndex:39</para>
        ///<para>Overrides the </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(39)]
        public override string ToString() { return _DataGridViewTopLeftHeaderCell.ToString(); }

        ///<summary>
        ///<para>DispIdIndex:40</para>
        ///<para>Creates an exact copy of this cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(40)]
        public object Clone() { return _DataGridViewTopLeftHeaderCell.Clone(); }

        ///<summary>
        ///<para>DispIdIndex:41</para>
        ///<para>Creates an exact copy of this cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject Clone_() { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.Clone()); }

        ///<summary>
        ///<para>DispIdIndex:42</para>
        ///<para>When overridden in a derived class, gets the effective shortcut menu for the specified cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(42)]
        public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex) { return (ContextMenuStrip)_DataGridViewTopLeftHeaderCell.GetInheritedContextMenuStrip(rowIndex); }

        ///<summary>
        ///<para>DispIdIndex:43</para>
        ///<para>Gets a </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(43)]
        public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors) { return (DataGridViewCellStyle)_DataGridViewTopLeftHeaderCell.GetInheritedStyle((System.Windows.Forms.DataGridViewCellStyle)inheritedCellStyle, rowIndex, includeColors); }

        ///<summary>
        ///<para>DispIdIndex:44</para>
        ///<para>When overridden in a derived class, gets the state of the specified cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(44)]
        public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex) { return _DataGridViewTopLeftHeaderCell.GetInheritedState(rowIndex); }

        ///<summary>
        ///<para>DispIdIndex:45</para>
        ///<para>Gets the adjusted cell border style.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(45)]
        public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow) { return (DataGridViewAdvancedBorderStyle)_DataGridViewTopLeftHeaderCell.AdjustCellBorderStyle((System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStyleInput, (System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow); }

        ///<summary>
        ///<para>DispIdIndex:46</para>
        ///<para>When overridden in a derived class, detaches the editing control from the </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void DetachEditingControl() { _DataGridViewTopLeftHeaderCell.DetachEditingControl(); }

        ///<summary>
        ///<para>DispIdIndex:47</para>
        ///<para>When overridden in a derived class, releases the unmanaged resources used by the </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void Dispose() { _DataGridViewTopLeftHeaderCell.Dispose(); }

        ///<summary>
        ///<para>DispIdIndex:48</para>
        ///<para>Gets a rectangle representing the bounds of the contents of the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex) { return (VallaRel.Drawing.Rectangle)_DataGridViewTopLeftHeaderCell.GetContentBounds(rowIndex); }

        ///<summary>
        ///<para>DispIdIndex:49</para>
        ///<para>When overridden in a derived class, gets the formatted value of the cell's editing control in edit mode.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(49)]
        public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context) { return _DataGridViewTopLeftHeaderCell.GetEditedFormattedValue(rowIndex, context); }

        ///<summary>
        ///<para>DispIdIndex:50</para>
        ///<para>When overridden in a derived class, gets the formatted value of the cell's editing control in edit mode.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context) { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.GetEditedFormattedValue(rowIndex, context)); }

        ///<summary>
        ///<para>DispIdIndex:51</para>
        ///<para>When overridden in a derived class, initializes the cell's editing control.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) { _DataGridViewTopLeftHeaderCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle); }

        ///<summary>
        ///<para>DispIdIndex:52</para>
        ///<para>When overridden in a derived class, initializes the cell's editing control.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(52)]
        public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) { _DataGridViewTopLeftHeaderCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle); }

        ///<summary>
        ///<para>DispIdIndex:53</para>
        ///<para>Determines whether pressing a key will enter editing mode in the cell.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool KeyEntersEditMode(KeyEventArgs e) { return _DataGridViewTopLeftHeaderCell.KeyEntersEditMode((System.Windows.Forms.KeyEventArgs)e); }

        ///<summary>
        ///<para>DispIdIndex:54</para>
        ///<para>When overridden in a derived class, parses the cell's formatted value and returns an equivalent typed value.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(54)]
        public object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter) { return _DataGridViewTopLeftHeaderCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter); }

        ///<summary>
        ///<para>DispIdIndex:55</para>
        ///<para>When overridden in a derived class, parses the cell's formatted value and returns an equivalent typed value.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(55)]
        public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter) { return (ClrObject)ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter)); }

        ///<summary>
        ///<para>DispIdIndex:56</para>
        ///<para>When overridden in a derived class, positions the hosted editing control at the correct location.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow) { _DataGridViewTopLeftHeaderCell.PositionEditingControl(setLocation, setSize, (System.Drawing.Rectangle)cellBounds, (System.Drawing.Rectangle)cellClip, (System.Windows.Forms.DataGridViewCellStyle)cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow); }

        ///<summary>
        ///<para>DispIdIndex:57</para>
        ///<para>When overridden in a derived class, calculates the location of editing panel. The panel is the parent container of the editing control and its optional button.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow) { return (VallaRel.Drawing.Rectangle)_DataGridViewTopLeftHeaderCell.PositionEditingPanel((System.Drawing.Rectangle)cellBounds, (System.Drawing.Rectangle)cellClip, (System.Windows.Forms.DataGridViewCellStyle)cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow); }

        ///<summary>
        ///<para>DispIdIndex:58</para>
        ///<para>Determines whether the specified Object is equal to the current Object.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(58)]
        public override bool Equals(object obj) { return _DataGridViewTopLeftHeaderCell.Equals(ClrUtils.UnwrapObject(obj)); }

        ///<summary>
        ///<para>DispIdIndex:59</para>
        ///<para>Determines whether the specified Object is equal to the current Object.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(59)]
        public bool Equals(ClrObject obj) { return _DataGridViewTopLeftHeaderCell.Equals(ClrUtils.UnwrapObject(obj)); }

        ///<summary>
        ///<para>DispIdIndex:60</para>
        ///<para>Serves as the default hash function.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(60)]
        public override int GetHashCode() { return _DataGridViewTopLeftHeaderCell.GetHashCode(); }

        ///<summary>
        ///<para>DispIdIndex:61</para>
        ///<para>转换成DataGridViewColumnHeaderCell类(Convert to DataGridViewColumnHeaderCell class)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(61)]
        public DataGridViewColumnHeaderCell AsDataGridViewColumnHeaderCell() { return ClrUtils.Wrap<DataGridViewColumnHeaderCell>(_DataGridViewTopLeftHeaderCell); }

        ///<summary>
        ///<para>DispIdIndex:62</para>
        ///<para>转换成ICloneable接口(Convert to ICloneable interface)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(62)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_DataGridViewTopLeftHeaderCell); }

        ///<summary>
        ///<para>DispIdIndex:63</para>
        ///<para>转换成IDisposable接口(Convert to IDisposable interface)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(63)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_DataGridViewTopLeftHeaderCell); }

        ///<summary>
        ///<para>DispIdIndex:64</para>
        ///<para>获取DotNet子类的类型(Get the type of DotNet subclass)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(64)]
        public Type GetType() { return (Type)_DataGridViewTopLeftHeaderCell.GetType(); }

        ///<summary>
        ///<para>DispIdIndex:65</para>
        ///<para>获取包装类的类型(Get the type of wrapper class)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(65)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        ///<summary>
        ///<para>DispIdIndex:66</para>
        ///<para>解包获取DotNet子类对象(Get the DotNet subclass object of the unpackage)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(66)]
        public object Unwrap() { return _DataGridViewTopLeftHeaderCell; }

        ///<summary>
        ///<para>DispIdIndex:67</para>
        ///<para>获取DotNet子类对象的指针(A subclass object pointer that gets DotNet)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(67)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataGridViewTopLeftHeaderCell); }

        ///<summary>
        ///<para>DispIdIndex:68</para>
        ///<para>转换为包装类的类型(Convert to the type of wrapper class)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(68)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataGridViewTopLeftHeaderCell); }

        #endregion
    }
}
