using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;

namespace	VallaRel.Windows.Forms
{
    
    /// <summary>Represents a cell in a <see cref="T:System.Windows.Forms.DataGridView" /> control that contains a collection of objects in a drop-down list.</summary>
    public class DataGridViewComboBoxCell: IClrObject{
        
        /// <summary>
        /// The wrapped grid cell; every member forwards to it, so a null here only fails when a
        /// member is first used.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxCell _DataGridViewComboBoxCell;
        
        /// <summary>Create a wrapper for <see cref="System.Windows.Forms.DataGridViewComboBoxCell" /></summary>
        /// <param name="dataGridViewComboBoxCell">The target of the wrapper</param>
        public DataGridViewComboBoxCell(System.Windows.Forms.DataGridViewComboBoxCell dataGridViewComboBoxCell)
        {
            // The cell is kept by reference, so edits made through this wrapper change the cell
            // already placed in a grid.
            _DataGridViewComboBoxCell = dataGridViewComboBoxCell;
        }
        
        /// <summary>Wrap an existing instance, or create a new instance of <see cref="System.Windows.Forms.DataGridViewComboBoxCell" /></summary>
        //Begin New Constructors
        public DataGridViewComboBoxCell()
        {
            // Creates a detached cell that belongs to no grid, so RowIndex, ColumnIndex,
            // DataGridView and the grid-dependent members give no grid position until it is added.
            _DataGridViewComboBoxCell = new System.Windows.Forms.DataGridViewComboBoxCell();
        }
        
        /// <summary>Create a wrapper for <see cref="System.Windows.Forms.DataGridViewComboBoxCell" /></summary>
        /// <param name="datagridviewcell">The target of the wrapper</param>
        public DataGridViewComboBoxCell(DataGridViewCell datagridviewcell): this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewComboBoxCell>(datagridviewcell)){}
        
        /// <summary>Convert <see cref="VallaRel.Windows.Forms.DataGridViewComboBoxCell" /> to <see cref="System.Windows.Forms.DataGridViewComboBoxCell" /></summary>
        /// <param name="dataGridViewComboBoxCell">The target of the wrapper</param>
        public static implicit operator System.Windows.Forms.DataGridViewComboBoxCell(DataGridViewComboBoxCell dataGridViewComboBoxCell)
        {
            // A null wrapper becomes a null cell, so a missing value stays missing across the
            // boundary.
            if(dataGridViewComboBoxCell != null) return dataGridViewComboBoxCell._DataGridViewComboBoxCell;
            else return null;
        }
        
        /// <summary>Convert <see cref="System.Windows.Forms.DataGridViewComboBoxCell" /> to <see cref="VallaRel.Windows.Forms.DataGridViewComboBoxCell" /></summary>
        /// <param name="dataGridViewComboBoxCell">The target of the wrapper</param>
        public static implicit operator DataGridViewComboBoxCell(System.Windows.Forms.DataGridViewComboBoxCell dataGridViewComboBoxCell)
        {
            // Wraps the given instance without copying it.
            if(dataGridViewComboBoxCell != null) return new DataGridViewComboBoxCell(dataGridViewComboBoxCell);
            else return null;
        }
        
        /// <summary>Convert an IClrObject to <see cref="VallaRel.Windows.Forms.DataGridViewComboBoxCell" /></summary>
        /// <param name="rObject">The target of the wrapper</param>
        public static implicit operator DataGridViewComboBoxCell(ClrObject rObject){
            // The cast throws when the object is some other cell type, such as a text box cell.
            if(rObject != null) return new DataGridViewComboBoxCell((System.Windows.Forms.DataGridViewComboBoxCell)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        
        /// <summary>Convert <see cref="VallaRel.Windows.Forms.DataGridViewComboBoxCell" /> to an IClrObject</summary>
        /// <param name="dataGridViewComboBoxCell">The target of the wrapper</param>
        public static implicit operator ClrObject(DataGridViewComboBoxCell dataGridViewComboBoxCell){
            // Returns the wrapped cell as a ClrObject, not this wrapper.
            if(dataGridViewComboBoxCell != null) return dataGridViewComboBoxCell.AsClrObject();
            else return null;
        }
        
        
        
        /// <summary>Gets or sets a value indicating whether Windows autocomplete functionality is enabled</summary>
        [DispId(0)]
        public bool AutoComplete{
            get{
                
                // Autocomplete only affects the editing control while the cell is being edited.
                return  _DataGridViewComboBoxCell.AutoComplete;
                
            }
            set{
                
                _DataGridViewComboBoxCell.AutoComplete = value;
                
            }
        }
        
        /// <summary>Gets or sets the source that contains all of the drop-down items in the drop-down list of the cell</summary>
        [DispId(1)]
        public object DataSource{
            get{
                
                // Raw object form for callers inside .NET; DataSource_ is the same value exposed
                // for the host.
                return   _DataGridViewComboBoxCell.DataSource;
                
            }
            set{
                
                // Assigning a data source replaces the items the drop-down shows, so Items should
                // not be filled alongside a bound source.
                _DataGridViewComboBoxCell.DataSource = value;
                
            }
        }
        /// <summary>Gets or sets the source that contains all of the drop-down items in the drop-down list of the cell</summary>
        [DispId(2)]
        public ClrObject DataSource_{
            get{
                
                // Same property as DataSource, wrapped in a ClrObject so a host outside .NET can
                // hold it.
                return  ClrUtils.AsClrObject(_DataGridViewComboBoxCell.DataSource);
                
            }
            set{
                
                // The value is unwrapped before assignment, so the cell binds to the real
                // collection and not to the wrapper.
                _DataGridViewComboBoxCell.DataSource = ClrUtils.UnwrapObject(value);
                
            }
        }
        /// <summary>Gets or sets the string that specifies the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" /> property to display for this cell.</summary>
        [DispId(3)]
        public string DisplayMember{
            get{
                
                // Names the member of each data-source item whose value is shown; an empty name
                // falls back to the item itself.
                return  _DataGridViewComboBoxCell.DisplayMember;
                
            }
            set{
                
                // Set together with DataSource; the framework validates the name against the bound
                // source.
                _DataGridViewComboBoxCell.DisplayMember = value;
                
            }
        }
        
        /// <summary>Gets or sets a value indicating how the cell's values are displayed.</summary>
        [DispId(4)]
        public System.Windows.Forms.DataGridViewComboBoxDisplayStyle DisplayStyle{
            get{
                
                // Controls whether the drop-down button is drawn when the cell is not being
                // edited.
                return  _DataGridViewComboBoxCell.DisplayStyle;
                
            }
            set{
                
                _DataGridViewComboBoxCell.DisplayStyle = value;
                
            }
        }
        
        /// <summary>Gets or sets a value indicating whether only the current cell displays a special appearance when the control has the focus.</summary>
        [DispId(5)]
        public bool DisplayStyleForCurrentCellOnly{
            get{
                
                // When true, DisplayStyle applies only to the current cell and other cells draw
                // without it.
                return  _DataGridViewComboBoxCell.DisplayStyleForCurrentCellOnly;
                
            }
            set{
                
                _DataGridViewComboBoxCell.DisplayStyleForCurrentCellOnly = value;
                
            }
        }
        
        /// <summary>Gets or sets the width, in pixels, of the drop-down list in a drop-down combo box cell.</summary>
        [DispId(6)]
        public int DropDownWidth{
            get{
                
                // Width of the open list, which can differ from the cell width.
                return  _DataGridViewComboBoxCell.DropDownWidth;
                
            }
            set{
                
                _DataGridViewComboBoxCell.DropDownWidth = value;
                
            }
        }
        
        /// <summary>Gets the type of the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" /> control when it is in editing mode.</summary>
        [DispId(7)]
        public Type EditType{
            get{
                
                // Returns the Type of the editing control the grid creates for this cell, not of
                // the cell itself.
                return (Type)_DataGridViewComboBoxCell.EditType;
                
            }
        }
        
        /// <summary>Gets or sets the flat-style appearance of the cell</summary>
        [DispId(8)]
        public System.Windows.Forms.FlatStyle FlatStyle{
            get{
                
                // Changes how the cell is drawn; it does not alter its data.
                return  _DataGridViewComboBoxCell.FlatStyle;
                
            }
            set{
                
                _DataGridViewComboBoxCell.FlatStyle = value;
                
            }
        }
        
        /// <summary>Gets the type of the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" /> control's formatted value.</summary>
        [DispId(9)]
        public Type FormattedValueType{
            get{
                
                // The type the grid uses for the displayed value, which can differ from ValueType.
                return  (Type)_DataGridViewComboBoxCell.FormattedValueType;
                
            }
        }
        
        /// <summary>Gets an object representing the collection of items in the drop-down portion of the cell.</summary>
        [DispId(10)]
        public DataGridViewComboBoxCell_ObjectCollection Items{
            get{
                
                // Converted to the library's collection wrapper; the list it exposes is the cell's
                // own live item list.
                return (DataGridViewComboBoxCell_ObjectCollection)_DataGridViewComboBoxCell.Items;
                
            }
        }
        
        /// <summary>Gets or sets the maximum number of items to display at one time in the drop-down list.</summary>
        [DispId(11)]
        public int MaxDropDownItems{
            get{
                
                // The framework limits this to a fixed range and throws for values outside it.
                return  _DataGridViewComboBoxCell.MaxDropDownItems;
                
            }
            set{
                
                _DataGridViewComboBoxCell.MaxDropDownItems = value;
                
            }
        }
        
        /// <summary>Gets or sets a value indicating whether the items in the drop-down list are sorted </summary>
        [DispId(12)]
        public bool Sorted{
            get{
                
                // Turning sorting on for a cell with a DataSource throws in the framework, since
                // bound items keep the source order.
                return  _DataGridViewComboBoxCell.Sorted;
                
            }
            set{
                
                _DataGridViewComboBoxCell.Sorted = value;
                
            }
        }
        
        /// <summary>Gets or sets the string that specifies the value of the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" /> object.</summary>
        [DispId(13)]
        public string ValueMember{
            get{
                
                return  _DataGridViewComboBoxCell.ValueMember;
                
            }
            set{
                
                // Names the member whose value is stored in Value, while DisplayMember decides
                // what is shown.
                _DataGridViewComboBoxCell.ValueMember = value;
                
            }
        }
        
        /// <summary>Gets the type of the cell's underlying value.</summary>
        [DispId(14)]
        public Type ValueType{
            get{
                
                // Type of the stored value, which the ValueMember binding can determine.
                return (Type) _DataGridViewComboBoxCell.ValueType;
                
            }
        }
        [DispId(15)]
        public AccessibleObject AccessibilityObject{
            get{
                
                // Exposes the framework's accessibility object for screen readers and UI
                // automation.
                return (AccessibleObject)_DataGridViewComboBoxCell.AccessibilityObject;
                
            }
        }

        /// <summary>Gets the zero-based column index of the cell.</summary>
        [DispId(16)]
        public int ColumnIndex{
            get{
                
                // -1 while the cell does not belong to a grid.
                return  _DataGridViewComboBoxCell.ColumnIndex;
                
            }
        }
        /// <summary>Gets a rectangle that represents the bounds of the cell's content, in pixels.</summary>
        [DispId(17)]
        public VallaRel.Drawing.Rectangle ContentBounds{
            get{
                
                // Bounds are relative to the cell, and need the cell to belong to a grid.
                return (VallaRel.Drawing.Rectangle)_DataGridViewComboBoxCell.ContentBounds;
                
            }
        }
        /// <summary>Gets or sets the shortcut menu for the cell.</summary>
        [DispId(18)]
        public ContextMenuStrip ContextMenuStrip{
            get{
                
                // Null when the cell has no menu of its own, even if the column or grid supplies
                // one.
                return (ContextMenuStrip)_DataGridViewComboBoxCell.ContextMenuStrip;
                
            }
            set{
                
                // The wrapper is cast to the framework type, so the grid stores the real menu.
                _DataGridViewComboBoxCell.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
                
            }
        }
        
        /// <summary>Gets the default value that is assigned to the <see cref="P:System.Windows.Forms.DataGridViewComboBoxCell.Value" /> property when this cell belongs to a row that has been added by the user but not yet committed.</summary>
        [DispId(19)]
        public object DefaultNewRowValue{
            get{
                
                // The value a new, uncommitted row shows before the user enters anything.
                return   _DataGridViewComboBoxCell.DefaultNewRowValue;
                
            }
        }
        /// <summary>Gets the default value that is assigned to the <see cref="P:System.Windows.Forms.DataGridViewComboBoxCell.Value" /> property when this cell belongs to a row that has been added by the user but not yet committed.</summary>
        [DispId(20)]
        public ClrObject DefaultNewRowValue_{
            get{
                
                // Same value as DefaultNewRowValue, wrapped for the host.
                return  ClrUtils.AsClrObject(_DataGridViewComboBoxCell.DefaultNewRowValue);
                
            }
        }
        
        /// <summary>Gets a value indicating whether this cell is currently being displayed.</summary>
        [DispId(21)]
        public bool Displayed{
            get{
                
                // True only while the cell is scrolled into view in a grid.
                return  _DataGridViewComboBoxCell.Displayed;
                
            }
        }
        /// <summary>Gets the value of the cell as it is currently being edited.</summary>
        [DispId(22)]
        public object EditedFormattedValue{
            get{
                
                // Reads the editing control's current text, which may not yet have been committed
                // to Value.
                return   _DataGridViewComboBoxCell.EditedFormattedValue;
                
            }
        }
        /// <summary>Gets the value of the cell as it is currently being edited.</summary>
        [DispId(23)]
        public ClrObject EditedFormattedValue_{
            get{
                
                // Same value as EditedFormattedValue, wrapped for the host.
                return  ClrUtils.AsClrObject(_DataGridViewComboBoxCell.EditedFormattedValue);
                
            }
        }
        
        /// <summary>Gets a rectangle representing an area in which to draw the error icon.</summary>
        [DispId(24)]
        public VallaRel.Drawing.Rectangle ErrorIconBounds{
            get{
                
                // Only meaningful while ErrorText is non-empty and the cell belongs to a grid.
                return (VallaRel.Drawing.Rectangle)_DataGridViewComboBoxCell.ErrorIconBounds;
                
            }
        }
        
        /// <summary>Gets or sets the description text for errors in cell data in a tool tip.</summary>
        [DispId(25)]
        public string ErrorText{
            get{
                
                return  _DataGridViewComboBoxCell.ErrorText;
                
            }
            set{
                
                // A non-empty string makes the grid show an error icon in the cell.
                _DataGridViewComboBoxCell.ErrorText = value;
                
            }
        }
        /// <summary>Gets the formatted value of the cell's data.</summary>
        [DispId(26)]
        public object FormattedValue{
            get{
                
                // Value after formatting for display; with DisplayMember set it is the shown text,
                // not the stored key.
                return   _DataGridViewComboBoxCell.FormattedValue;
                
            }
        }
        /// <summary>Gets the formatted value of the cell's data.</summary>
        [DispId(27)]
        public ClrObject FormattedValue_{
            get{
                
                // Same value as FormattedValue, wrapped for the host.
                return  ClrUtils.AsClrObject(_DataGridViewComboBoxCell.FormattedValue);
                
            }
        }
        
        /// <summary>Gets a value indicating whether or not the cell is frozen.</summary>
        [DispId(28)]
        public bool Frozen{
            get{
                
                // True when the cell's row or column is frozen.
                return  _DataGridViewComboBoxCell.Frozen;
                
            }
        }
        
        /// <summary>Gets a value indicating whether the cell has style information of its own.</summary>
        [DispId(29)]
        public bool HasStyle{
            get{
                
                // False until the cell gets a style of its own; reading Style creates one.
                return  _DataGridViewComboBoxCell.HasStyle;
                
            }
        }
        
        /// <summary>Gets the cell's state, exclusive of the <see cref="F:System.Windows.Forms.DataGridViewElementStates.Selected" /> state.</summary>
        [DispId(30)]
        public System.Windows.Forms.DataGridViewElementStates InheritedState{
            get{
                
                // Combines the cell's states with those inherited from its row and column.
                return  _DataGridViewComboBoxCell.InheritedState;
                
            }
        }
        /// <summary>Gets the style that is currently applied to the cell.</summary>
        [DispId(31)]
        public DataGridViewCellStyle InheritedStyle{
            get{
                
                // The style merged from the grid, column, row and cell, which throws when the cell
                // belongs to no grid.
                return (DataGridViewCellStyle)_DataGridViewComboBoxCell.InheritedStyle;
                
            }
        }
        /// <summary>Gets a value indicating whether the cell is in edit mode.</summary>
        [DispId(32)]
        public bool IsInEditMode{
            get{
                
                // True only while this cell hosts the editing control.
                return  _DataGridViewComboBoxCell.IsInEditMode;
                
            }
        }
        
        /// <summary>Gets the column to which the cell belongs.</summary>
        [DispId(33)]
        public DataGridViewColumn OwningColumn{
            get{
                
                // Null while the cell belongs to no grid.
                return (DataGridViewColumn)_DataGridViewComboBoxCell.OwningColumn;
                
            }
        }
        
        /// <summary>Gets the row to which the cell belongs.</summary>
        [DispId(34)]
        public DataGridViewRow OwningRow{
            get{
                
                // Null while the cell belongs to no grid.
                return (DataGridViewRow)_DataGridViewComboBoxCell.OwningRow;
                
            }
        }
        /// <summary>Gets the preferred size, in pixels, of the cell.</summary>
        [DispId(35)]
        public VallaRel.Drawing.Size PreferredSize{
            get{
                
                // The framework gives -1, -1 when the cell belongs to no grid.
                return (VallaRel.Drawing.Size)_DataGridViewComboBoxCell.PreferredSize;
                
            }
        }
        /// <summary>Gets or sets a value indicating whether the cell is read-only.</summary>
        [DispId(36)]
        public bool ReadOnly{
            get{
                
                // Also true when the row, column or grid is read-only.
                return  _DataGridViewComboBoxCell.ReadOnly;
                
            }
            set{
                
                _DataGridViewComboBoxCell.ReadOnly = value;
                
            }
        }
        
        /// <summary>Gets a value indicating whether the user can resize the cell.</summary>
        [DispId(37)]
        public bool Resizable{
            get{
                
                // Depends on the owning row and column, not on the cell alone.
                return  _DataGridViewComboBoxCell.Resizable;
                
            }
        }
        
        /// <summary>Gets the index of the cell's parent row.</summary>
        [DispId(38)]
        public int RowIndex{
            get{
                
                // -1 for a detached cell, and for a shared row that has not been unshared.
                return  _DataGridViewComboBoxCell.RowIndex;
                
            }
        }
        /// <summary>Gets or sets a value indicating whether the cell is selected.</summary>
        [DispId(39)]
        public bool Selected{
            get{
                
                return  _DataGridViewComboBoxCell.Selected;
                
            }
            set{
                
                // Changes the grid's selection, which can raise selection events.
                _DataGridViewComboBoxCell.Selected = value;
                
            }
        }
        
        /// <summary>Gets the size, in pixels, of the cell.</summary>
        [DispId(40)]
        public VallaRel.Drawing.Size Size{
            get{
                
                // Comes from the owning row's height and column's width.
                return (VallaRel.Drawing.Size)_DataGridViewComboBoxCell.Size;
                
            }
        }
        /// <summary>Gets or sets the style of the cell.</summary>
        [DispId(41)]
        public DataGridViewCellStyle Style{
            get{
                
                // Reading Style creates a style for a cell that had none, after which HasStyle is
                // true.
                return (DataGridViewCellStyle)_DataGridViewComboBoxCell.Style;
                
            }
            set{
                
                // The wrapper is cast to the framework type, so the cell stores the real style
                // object.
                _DataGridViewComboBoxCell.Style = (System.Windows.Forms.DataGridViewCellStyle)value;
                
            }
        }
        /// <summary>Gets or sets user-defined data associated with the object.</summary>
        [DispId(42)]
        public object Tag{
            get{
                
                // Raw form for callers inside .NET; Tag_ is the same value exposed for the host.
                return   _DataGridViewComboBoxCell.Tag;
                
            }
            set{
                
                _DataGridViewComboBoxCell.Tag = value;
                
            }
        }
        /// <summary>Gets or sets user-defined data associated with the object.</summary>
        [DispId(43)]
        public ClrObject Tag_{
            get{
                
                return  ClrUtils.AsClrObject(_DataGridViewComboBoxCell.Tag);
                
            }
            set{
                
                // The value is unwrapped before storage, so host code and code inside .NET see the
                // same object.
                _DataGridViewComboBoxCell.Tag = ClrUtils.UnwrapObject(value);
                
            }
        }
        /// <summary>Gets or sets the text that appears as a tooltip when the pointer is over the cell.</summary>
        [DispId(44)]
        public string ToolTipText{
            get{
                
                return  _DataGridViewComboBoxCell.ToolTipText;
                
            }
            set{
                
                // The grid may add the error text to the tooltip it shows.
                _DataGridViewComboBoxCell.ToolTipText = value;
                
            }
        }
        /// <summary>Gets or sets the cell's data value.</summary>
        [DispId(45)]
        public object Value{
            get{
                
                // The committed value; with ValueMember set it is the member value, not the shown
                // item.
                return   _DataGridViewComboBoxCell.Value;
                
            }
            set{
                
                // The framework checks the value against the items when the cell is formatted, not
                // when it is set.
                _DataGridViewComboBoxCell.Value = value;
                
            }
        }
        /// <summary>Gets or sets the cell's data value.</summary>
        [DispId(46)]
        public ClrObject Value_{
            get{
                
                return  ClrUtils.AsClrObject(_DataGridViewComboBoxCell.Value);
                
            }
            set{
                
                // The value is unwrapped first, so the cell stores the real object and matching
                // against its items works.
                _DataGridViewComboBoxCell.Value = ClrUtils.UnwrapObject(value);
                
            }
        }
        
        /// <summary>Gets a value indicating whether the cell is in a visible row and column.</summary>
        [DispId(47)]
        public bool Visible{
            get{
                
                // False for a cell in a hidden row or column, even if the cell itself is not
                // hidden.
                return  _DataGridViewComboBoxCell.Visible;
                
            }
        }
        
        /// <summary>Gets a value indicating which states currently apply to the cell.</summary>
        [DispId(48)]
        public System.Windows.Forms.DataGridViewElementStates State{
            get{
                
                // Only this cell's own states, unlike InheritedState.
                return  _DataGridViewComboBoxCell.State;
                
            }
        }
        
        /// <summary>Gets the <see cref="T:System.Windows.Forms.DataGridView" /> that the cell belongs to, if any</summary>
        [DispId(49)]
        public DataGridView DataGridView{
            get{
                
                // Null for a detached cell.
                return (DataGridView)_DataGridViewComboBoxCell.DataGridView;
                
            }
        }
        
        /// <summary>Creates an exact copy of this <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" />.</summary>
        /// <returns>A <see cref="T:System.Object" /> that represents a copy of this cell.</returns>
        [DispId(50)]
        public object Clone(){
            
            // Returns the framework clone as a plain object, not wrapped, so it is not a
            // DataGridViewComboBoxCell wrapper.
            return   _DataGridViewComboBoxCell.Clone();
            
        }
        
        /// <summary>Creates an exact copy of this <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" />.</summary>
        /// <returns>A <see cref="T:System.Object" /> that represents a copy of this cell.</returns>
        [DispId(51)]
        public ClrObject Clone_(){
            
            // Same clone as Clone, wrapped for the host.
            return ClrUtils.AsClrObject(_DataGridViewComboBoxCell.Clone());
            
        }
        
        /// <summary>Detaches the editing control from the cell.</summary>
        [DispId(52)]
        public void DetachEditingControl(){
            
            // Meant for the grid's own editing cycle; calling it outside edit mode affects the
            // grid's editing state.
            _DataGridViewComboBoxCell.DetachEditingControl();
            
        }
        
        /// <summary>Prepares the currently selected cell for editing.</summary>
        /// <param name="rowIndex">The zero-based index of the row being edited.</param>
        /// <param name="initialFormattedValue">The value to display in the editing control.</param>
        /// <param name="dataGridViewCellStyle">A <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> that specifies the appearance of the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" />.</param>
        [DispId(53)]
        public void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle){
            
            // The wrapped style is cast to the framework type before the call;
            // initialFormattedValue is unwrapped in case it is a wrapper.
            _DataGridViewComboBoxCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
            
        }
        
        /// <summary>Prepares the currently selected cell for editing.</summary>
        /// <param name="rowIndex">The zero-based index of the row being edited.</param>
        /// <param name="initialFormattedValue">The value to display in the editing control.</param>
        /// <param name="dataGridViewCellStyle">A <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> that specifies the appearance of the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" />.</param>
        [DispId(54)]
        public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle){
            
            // Same as the object overload, for a host passing a ClrObject.
            _DataGridViewComboBoxCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
            
        }
        /// <summary>Determines whether the specified key event is an input key.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs" /> that specifies the key event.</param>
        /// <returns>
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridViewComboBoxCell" /> should process the input key; otherwise, <see langword="false" />.</returns>
        [DispId(55)]
        public bool KeyEntersEditMode(KeyEventArgs e){
            
            // The KeyEventArgs wrapper is cast to the framework type before the call.
            return  _DataGridViewComboBoxCell.KeyEntersEditMode((System.Windows.Forms.KeyEventArgs)e);
            
        }
        
        /// <summary>Parses the formatted value of this cell.</summary>
        /// <param name="formattedValue">An object that represents the formatted value of this cell.</param>
        /// <param name="cellStyle">The data grid view cell style for this cell.</param>
        /// <param name="formattedValueTypeConverter">The <see cref="T:System.ComponentModel.TypeConverter" /> to use to parse the formatted value of this cell.</param>
        /// <param name="valueTypeConverter">The <see cref="T:System.ComponentModel.TypeConverter" /> to use to parse the value of this cell.</param>
        /// <returns>An object that represent the unformatted value of this cell.</returns>
        [DispId(56)]
        public object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter){
            
            // Turns displayed text back into a stored value, using DisplayMember and ValueMember
            // when the cell is bound.
            return  _DataGridViewComboBoxCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter);
            
        }
        /// <summary>Parses the formatted value of this cell.</summary>
        /// <param name="formattedValue">An object that represents the formatted value of this cell.</param>
        /// <param name="cellStyle">The data grid view cell style for this cell.</param>
        /// <param name="formattedValueTypeConverter">The <see cref="T:System.ComponentModel.TypeConverter" /> to use to parse the formatted value of this cell.</param>
        /// <param name="valueTypeConverter">The <see cref="T:System.ComponentModel.TypeConverter" /> to use to parse the value of this cell.</param>
        /// <returns>An object that represent the unformatted value of this cell.</returns>
        [DispId(57)]
        public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter){
            
            // Same as the object overload, with the result wrapped for the host.
            return ClrUtils.AsClrObject(_DataGridViewComboBoxCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter));
            
        }
        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(58)]
        public override string ToString(){
            
            // The framework text describes the cell's position, not its value.
            return _DataGridViewComboBoxCell.ToString();
            
        }
        /// <summary>Returns the border style to use for the cell when it is selected and its border style would be the one returned based on the factors already considered by the base <see langword="AdjustCellBorderStyle" /> implementation of the <see cref="T:System.Windows.Forms.DataGridViewCell" /> class.</summary>
        /// <param name="dataGridViewAdvancedBorderStyleInput">A <see cref="T:System.Windows.Forms.DataGridViewAdvancedBorderStyle" /> that represents the current border style, which will not be modified.</param>
        /// <param name="dataGridViewAdvancedBorderStylePlaceholder">A <see cref="T:System.Windows.Forms.DataGridViewAdvancedBorderStyle" /> that is available to be edited within this method.</param>
        /// <param name="singleVerticalBorderAdded">
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridView" /> control draws a vertical grid line to the right of this cell; otherwise, <see langword="false" />.</param>
        /// <param name="singleHorizontalBorderAdded">
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridView" /> control draws a horizontal grid line below this cell; otherwise, <see langword="false" />.</param>
        /// <param name="isFirstDisplayedColumn">
        ///   <see langword="true" /> if this cell is in the first column that is displayed for the row; <see langword="false" /> if this cell is not in the first column that is displayed.</param>
        /// <param name="isFirstDisplayedRow">
        ///   <see langword="true" /> if this cell is in the first row that is displayed; <see langword="false" /> if this cell is not in the first row that is displayed.</param>
        /// <returns>A <see cref="T:System.Windows.Forms.DataGridViewAdvancedBorderStyle" /> that represents the border style to use when the cell is selected.</returns>
        /// <exception cref="T:System.InvalidOperationException">The cell does not belong to a <see cref="T:System.Windows.Forms.DataGridView" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId(59)]
        public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow){
            
            // Each wrapper argument and the result are cast between the library and framework
            // types.
            return  (DataGridViewAdvancedBorderStyle)_DataGridViewComboBoxCell.AdjustCellBorderStyle((System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStyleInput, (System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            
        }
        [DispId(60)]
        public void Dispose(){
            
            // Disposes the framework cell itself, not just the wrapper; every wrapper sharing it
            // is affected.
            _DataGridViewComboBoxCell.Dispose();
            
        }
        [DispId(61)]
        public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex){
            
            // rowIndex is needed because a shared row has no index of its own.
            return (VallaRel.Drawing.Rectangle)_DataGridViewComboBoxCell.GetContentBounds(rowIndex);
            
        }
        [DispId(62)]
        public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context){
            
            // context decides which formatting errors are reported.
            return  _DataGridViewComboBoxCell.GetEditedFormattedValue(rowIndex, context);
            
        }
        //Begin Standard overloaded method call
        [DispId(63)]
        public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context){
            
            // Same value as GetEditedFormattedValue, wrapped for the host.
            return ClrUtils.AsClrObject(_DataGridViewComboBoxCell.GetEditedFormattedValue(rowIndex, context));
            
        }
        [DispId(64)]
        public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex){
            
            // Falls back to the row's, column's or grid's menu when the cell has none.
            return (ContextMenuStrip)_DataGridViewComboBoxCell.GetInheritedContextMenuStrip(rowIndex);
            
        }
        [DispId(65)]
        public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex){
            
            // rowIndex stands in for RowIndex, which a shared row lacks.
            return  _DataGridViewComboBoxCell.GetInheritedState(rowIndex);
            
        }
        //Begin Extended overloaded method call
        [DispId(66)]
        public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors){
            
            // includeColors false leaves color values out of the style.
            return (DataGridViewCellStyle)_DataGridViewComboBoxCell.GetInheritedStyle((System.Windows.Forms.DataGridViewCellStyle)inheritedCellStyle, rowIndex, includeColors);
            
        }
        
        /// <summary>When overridden in a derived class, moves the editing control to the correct location in the <see cref="T:System.Windows.Forms.DataGridView" /> and sets its appearance based on the specified cell styles.</summary>
        /// <param name="setLocation">
        ///   <see langword="true" /> if the editing control should be moved and resized to fit the <see cref="T:System.Windows.Forms.DataGridView" /> cell; <see langword="false" /> if the editing control should only be resized.</param>
        /// <param name="setSize">
        ///   <see langword="true" /> if the editing control should be resized to be displayed on its own; otherwise, <see langword="false" />.</param>
        /// <param name="cellBounds">A <see cref="T:System.Drawing.Rectangle" /> that represents the size and position of the editing control in pixels, relative to the position of the cell in the <see cref="T:System.Windows.Forms.DataGridView" />.</param>
        /// <param name="cellClip">A <see cref="T:System.Drawing.Rectangle" /> that represents the size and position of the clipping rectangle for the cell, relative to the position of the control in the <see cref="T:System.Windows.Forms.DataGridView" />.</param>
        /// <param name="cellStyle">A <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> that represents the style of the editing control, if any is specified for the current cell; otherwise, <see langword="null" />.</param>
        /// <param name="singleVerticalBorderAdded">
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridView" /> control draws a vertical grid line to the right of this cell; otherwise, <see langword="false" />.</param>
        /// <param name="singleHorizontalBorderAdded">
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridView" /> control draws a horizontal grid line below this cell; otherwise, <see langword="false" />.</param>
        /// <param name="isFirstDisplayedColumn">
        ///   <see langword="true" /> if this cell is in the first column that is displayed for the row; <see langword="false" /> if this cell is not in the first column that is displayed.</param>
        /// <param name="isFirstDisplayedRow">
        ///   <see langword="true" /> if this cell is in the first row that is displayed; <see langword="false" /> if this cell is not in the first row that is displayed.</param>
        [DispId(67)]
        public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow){
            
            // Rectangles are converted from the library type to System.Drawing before the call.
            _DataGridViewComboBoxCell.PositionEditingControl(setLocation, setSize, (System.Drawing.Rectangle)cellBounds, (System.Drawing.Rectangle)cellClip, (System.Windows.Forms.DataGridViewCellStyle)cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            
        }
        
        /// <summary>Positions the hosted editing control within the bounds of the specified <see cref="T:System.Windows.Forms.DataGridView" /> cell.</summary>
        /// <param name="cellBounds">A <see cref="T:System.Drawing.Rectangle" /> that represents the size and position of the cell in pixels, relative to the position of the control in the <see cref="T:System.Windows.Forms.DataGridView" />.</param>
        /// <param name="cellClip">A <see cref="T:System.Drawing.Rectangle" /> that represents the size and position of the clipping rectangle for the cell, relative to the position of the cell in the <see cref="T:System.Windows.Forms.DataGridView" />.</param>
        /// <param name="cellStyle">A <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> that represents the style of the editing control, if any is specified for the current cell; otherwise, <see langword="null" />.</param>
        /// <param name="singleVerticalBorderAdded">
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridView" /> control draws a vertical grid line to the right of this cell; otherwise, <see langword="false" />.</param>
        /// <param name="singleHorizontalBorderAdded">
        ///   <see langword="true" /> if the <see cref="T:System.Windows.Forms.DataGridView" /> control draws a horizontal grid line below this cell; otherwise, <see langword="false" />.</param>
        /// <param name="isFirstDisplayedColumn">
        ///   <see langword="true" /> if the cell occupies the first column that is displayed; otherwise, <see langword="false" />.</param>
        /// <param name="isFirstDisplayedRow">
        ///   <see langword="true" /> if the cell occupies the first row that is displayed; otherwise, <see langword="false" />.</param>
        /// <returns>A <see cref="T:System.Drawing.Rectangle" /> that represents the size and position of the drop-down grip on the drop-down combo box.</returns>
        [DispId(68)]
        public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow){
            
            // The returned rectangle is converted back to the library's Rectangle type.
            return (VallaRel.Drawing.Rectangle)_DataGridViewComboBoxCell.PositionEditingPanel((System.Drawing.Rectangle)cellBounds, (System.Drawing.Rectangle)cellClip, (System.Windows.Forms.DataGridViewCellStyle)cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            
        }
        //Override backing class methods and properties
        
        /// <summary>Determines whether the specified object is equal to this instance</summary>
        /// <param name="obj">The object to compare to this instance</param>
        /// <returns>true if the specified object is reference equal to this instance; otherwise, false</returns>
        [DispId(69)]
        public override bool Equals(object obj){
            
            // The argument is unwrapped first, so comparing against a wrapper or the raw cell
            // gives the same result as comparing the cells.
            return _DataGridViewComboBoxCell.Equals(ClrUtils.UnwrapObject(obj));
            
        }
        
        /// <summary>Determines whether the specified object is equal to this instance</summary>
        /// <param name="obj">The object to compare to this instance</param>
        /// <returns>true if the specified object is reference equal to this instance; otherwise, false</returns>
        [DispId(70)]
        public bool Equals(ClrObject obj){
            
            // The ClrObject overload keeps the same equality rule.
            return _DataGridViewComboBoxCell.Equals(ClrUtils.UnwrapObject(obj));
            
        }
        
        /// <summary>Returns a hash code for this instance</summary>
        /// <returns>A 32-bit signed integer hash code</returns>
        [DispId(71)]
        public override int GetHashCode(){
            
            // Delegates to the wrapped cell so the hash agrees with Equals.
            return _DataGridViewComboBoxCell.GetHashCode();
            
        }
        
        /// <summary>return a Typed dynamic object of wrapped type DataGridViewCell</summary>
        /// <returns>Dynamic wrapped type DataGridViewCell</returns>
        [DispId(72)]
        public DataGridViewCell AsDataGridViewCell(){
            
            // Exposes the same cell instance under its base type.
            return ClrUtils.Wrap<DataGridViewCell>(_DataGridViewComboBoxCell);
            
        }
        
        /// <summary>return a Typed dynamic object of wrapped type ICloneable</summary>
        /// <returns>Dynamic wrapped type ICloneable</returns>
        [DispId(73)]
        public ICloneable AsICloneable(){
            
            // Exposes the same instance through ICloneable, so Clone matches Clone above.
            return ClrUtils.Wrap<ICloneable>(_DataGridViewComboBoxCell);
            
        }
        
        /// <summary>return a Typed dynamic object of wrapped type IDisposable</summary>
        /// <returns>Dynamic wrapped type IDisposable</returns>
        [DispId(74)]
        public IDisposable AsIDisposable(){
            
            // Disposing through this view disposes the shared cell, the same as Dispose.
            return ClrUtils.Wrap<IDisposable>(_DataGridViewComboBoxCell);
            
        }
        
        /// <summary>return a type of this class</summary>
        /// <returns>Type of this class</returns>
        [DispId(75)]
        public Type GetType(){
            
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_DataGridViewComboBoxCell.GetType();
            
        }
        
        /// <summary>return a type of this class</summary>
        /// <returns>Type of this class</returns>
        [DispId(76)]
        public Type GetWrappedType(){
            
            // base.GetType returns the wrapper's own type, the reverse of what the name says.
            return (Type)base.GetType();
            
        }
        
        /// <summary>Get the object wrapped by this class</summary>
        /// <returns>The wrapped object as a type Object</returns>
        [DispId(77)]
        public object Unwrap(){
            
            // Hands out the live cell; changes made through it affect every wrapper that shares
            // it.
            return _DataGridViewComboBoxCell;
            
        }
        
        /// <summary>return the IntPtr pointer for this Clr object</summary>
        /// <returns>This object as an IntPtr</returns>
        [DispId(78)]
        public IntPtr AsPointer(){
            
            // The pointer is produced by ClrUtils for the wrapped cell, not for this wrapper.
            return ClrUtils.AsPointer(_DataGridViewComboBoxCell);
            
        }
        
        /// <summary>return this class as instance of IClrObject</summary>
        /// <returns>This object as an IClrObject</returns>
        [DispId(79)]
        public ClrObject AsClrObject(){
            
            // Each call delegates to ClrUtils, so identity across calls depends on that helper.
            return ClrUtils.AsClrObject(_DataGridViewComboBoxCell);
            
        }
    }

}
