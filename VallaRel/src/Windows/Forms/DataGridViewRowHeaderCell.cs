/*
 * Wraps a Windows Forms row header cell so that it can be passed around and called as a VallaRel
 * object. Each member forwards to the single inner cell held in the private field. Values move
 * across the boundary in three ways: casts to VallaRel types, ClrUtils.AsClrObject on results, and
 * ClrUtils.UnwrapObject on incoming object arguments. Implicit operators convert between the
 * wrapper, the raw cell and ClrObject, and every one of them maps null to null. Each public member
 * has a fixed DispId from 0 to 67, which late-bound COM callers use to reach it by number.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms
{
    public class DataGridViewRowHeaderCell : VallaRel.IClrObject
    {
        /// <summary>
        /// The one inner cell that every member reads, writes or calls. The field is set only in
        /// the constructors, so it never changes after construction. If a null cell is passed to
        /// the wrapping constructor, the first member access throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.DataGridViewRowHeaderCell _DataGridViewRowHeaderCell;
        /// <summary>
        /// Stores the given cell as is, without copying it, so changes made through this wrapper
        /// show up on the caller's cell object. Several wrappers can share one cell.
        /// </summary>
        public DataGridViewRowHeaderCell(System.Windows.Forms.DataGridViewRowHeaderCell dataGridViewRowHeaderCell)
        {
            this._DataGridViewRowHeaderCell = dataGridViewRowHeaderCell;
        }
        /// <summary>
        /// Creates a new, unattached row header cell for the wrapper to own. Properties such as
        /// RowIndex, OwningRow and DataGridView report the state of a cell that has not yet been
        /// added to any grid.
        /// </summary>
        public DataGridViewRowHeaderCell()
        {
            this._DataGridViewRowHeaderCell = new System.Windows.Forms.DataGridViewRowHeaderCell();
        }
        /// <summary>
        /// Gets the raw row header cell out of a VallaRel header cell wrapper through
        /// ClrUtils.UnWrap, then chains to the wrapping constructor, so the new wrapper shares the
        /// cell held by the argument.
        /// </summary>
        public DataGridViewRowHeaderCell(VallaRel.Windows.Forms.DataGridViewHeaderCell datagridviewheadercell) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowHeaderCell>(datagridviewheadercell))
        {
        }
        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same cell twice gives two
        /// distinct wrapper objects. Use Equals rather than reference equality to compare them. A
        /// null cell yields null, not a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.DataGridViewRowHeaderCell(System.Windows.Forms.DataGridViewRowHeaderCell dataGridViewRowHeaderCell)
        {
            if((dataGridViewRowHeaderCell != null))
            {
                return new VallaRel.Windows.Forms.DataGridViewRowHeaderCell(dataGridViewRowHeaderCell);
            }
            return null;
        }
        /// <summary>
        /// Returns the exact inner instance held by the wrapper, not a copy. A null wrapper
        /// converts to a null cell, so the conversion never throws on null.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewRowHeaderCell(VallaRel.Windows.Forms.DataGridViewRowHeaderCell dataGridViewRowHeaderCell)
        {
            if((dataGridViewRowHeaderCell != null))
            {
                return dataGridViewRowHeaderCell._DataGridViewRowHeaderCell;
            }
            return null;
        }
        /// <summary>
        /// The comparison casts null to ClrObject explicitly, so it uses ClrObject's own equality
        /// for the null test. The unwrapped value is then cast directly to the row header cell
        /// type, so a ClrObject that holds any other kind of object throws InvalidCastException
        /// here.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.DataGridViewRowHeaderCell(VallaRel.ClrObject rObject)
        {
            if((rObject != ((VallaRel.ClrObject)(null))))
            {
                return new VallaRel.Windows.Forms.DataGridViewRowHeaderCell(((System.Windows.Forms.DataGridViewRowHeaderCell)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        /// <summary>
        /// Passes the inner cell through ClrUtils.AsClrObject, which makes this the reverse of the
        /// ClrObject-to-wrapper conversion above. A null wrapper gives null.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.DataGridViewRowHeaderCell dataGridViewRowHeaderCell)
        {
            if((dataGridViewRowHeaderCell != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dataGridViewRowHeaderCell._DataGridViewRowHeaderCell);
            }
            return null;
        }
        /// <summary>
        /// The DispId values run 0 to 67 in declaration order, one per member. Late-bound COM
        /// clients that call by number depend on them, so inserting or reordering members changes
        /// which member a given ID reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool Displayed
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Displayed;
            }
        }
        /// <summary>
        /// The System.Type reported by the cell is turned into a VallaRel.Type through that type's
        /// cast operator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Type FormattedValueType
        {
            get
            {
                return ((VallaRel.Type)(this._DataGridViewRowHeaderCell.FormattedValueType));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool Frozen
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Frozen;
            }
        }
        /// <summary>
        /// Unlike the read-only flags around it, this property and Selected forward writes to the
        /// inner cell, so setting them changes the cell inside its grid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool ReadOnly
        {
            get
            {
                return this._DataGridViewRowHeaderCell.ReadOnly;
            }
            set
            {
                this._DataGridViewRowHeaderCell.ReadOnly = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Resizable
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Resizable;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Selected
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Selected;
            }
            set
            {
                this._DataGridViewRowHeaderCell.Selected = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Type ValueType
        {
            get
            {
                return ((VallaRel.Type)(this._DataGridViewRowHeaderCell.ValueType));
            }
            // The incoming VallaRel.Type is cast back to System.Type before assignment, the
            // reverse of the conversion used by the getter.
            set
            {
                this._DataGridViewRowHeaderCell.ValueType = ((System.Type)(value));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Visible
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Visible;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get
            {
                return ((VallaRel.Windows.Forms.AccessibleObject)(this._DataGridViewRowHeaderCell.AccessibilityObject));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int ColumnIndex
        {
            get
            {
                return this._DataGridViewRowHeaderCell.ColumnIndex;
            }
        }
        /// <summary>
        /// The rectangle comes from the inner cell and is then cast to the VallaRel drawing type,
        /// so callers get a converted value rather than the cell's own struct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Drawing.Rectangle ContentBounds
        {
            get
            {
                return ((VallaRel.Drawing.Rectangle)(this._DataGridViewRowHeaderCell.ContentBounds));
            }
        }
        /// <summary>
        /// Both directions go through casts between the VallaRel and Windows Forms menu strip
        /// types, so a menu strip assigned here must be one those casts accept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return ((VallaRel.Windows.Forms.ContextMenuStrip)(this._DataGridViewRowHeaderCell.ContextMenuStrip));
            }
            set
            {
                this._DataGridViewRowHeaderCell.ContextMenuStrip = ((System.Windows.Forms.ContextMenuStrip)(value));
            }
        }
        /// <summary>
        /// The raw object form is paired with DefaultNewRowValue_ under DispId 13. That pattern
        /// repeats for EditedFormattedValue, FormattedValue, Tag and Value: the plain member
        /// returns the object unchanged, while the underscore member wraps it with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object DefaultNewRowValue
        {
            get
            {
                return this._DataGridViewRowHeaderCell.DefaultNewRowValue;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.ClrObject DefaultNewRowValue_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.DefaultNewRowValue);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object EditedFormattedValue
        {
            get
            {
                return this._DataGridViewRowHeaderCell.EditedFormattedValue;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject EditedFormattedValue_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.EditedFormattedValue);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Type EditType
        {
            get
            {
                return ((VallaRel.Type)(this._DataGridViewRowHeaderCell.EditType));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Drawing.Rectangle ErrorIconBounds
        {
            get
            {
                return ((VallaRel.Drawing.Rectangle)(this._DataGridViewRowHeaderCell.ErrorIconBounds));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public string ErrorText
        {
            get
            {
                return this._DataGridViewRowHeaderCell.ErrorText;
            }
            set
            {
                this._DataGridViewRowHeaderCell.ErrorText = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object FormattedValue
        {
            get
            {
                return this._DataGridViewRowHeaderCell.FormattedValue;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.ClrObject FormattedValue_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.FormattedValue);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public bool HasStyle
        {
            get
            {
                return this._DataGridViewRowHeaderCell.HasStyle;
            }
        }
        /// <summary>
        /// Returns the Windows Forms flags enum directly, with no VallaRel conversion. State and
        /// GetInheritedState do the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public System.Windows.Forms.DataGridViewElementStates InheritedState
        {
            get
            {
                return this._DataGridViewRowHeaderCell.InheritedState;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle InheritedStyle
        {
            get
            {
                return ((VallaRel.Windows.Forms.DataGridViewCellStyle)(this._DataGridViewRowHeaderCell.InheritedStyle));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool IsInEditMode
        {
            get
            {
                return this._DataGridViewRowHeaderCell.IsInEditMode;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Windows.Forms.DataGridViewColumn OwningColumn
        {
            get
            {
                return ((VallaRel.Windows.Forms.DataGridViewColumn)(this._DataGridViewRowHeaderCell.OwningColumn));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.Windows.Forms.DataGridViewRow OwningRow
        {
            get
            {
                return ((VallaRel.Windows.Forms.DataGridViewRow)(this._DataGridViewRowHeaderCell.OwningRow));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return ((VallaRel.Drawing.Size)(this._DataGridViewRowHeaderCell.PreferredSize));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int RowIndex
        {
            get
            {
                return this._DataGridViewRowHeaderCell.RowIndex;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return ((VallaRel.Drawing.Size)(this._DataGridViewRowHeaderCell.Size));
            }
        }
        /// <summary>
        /// The setter casts the VallaRel style back to the Windows Forms type, so the cell gets its
        /// own style object and this wrapper keeps no separate copy of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle Style
        {
            get
            {
                return ((VallaRel.Windows.Forms.DataGridViewCellStyle)(this._DataGridViewRowHeaderCell.Style));
            }
            set
            {
                this._DataGridViewRowHeaderCell.Style = ((System.Windows.Forms.DataGridViewCellStyle)(value));
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public object Tag
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Tag;
            }
            set
            {
                this._DataGridViewRowHeaderCell.Tag = value;
            }
        }
        /// <summary>
        /// The getter wraps Tag with AsClrObject and the setter unwraps the incoming ClrObject with
        /// UnwrapObject. The two directions are symmetric, so a value set here can be read back
        /// through either Tag or Tag_.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.ClrObject Tag_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.Tag);
            }
            set
            {
                this._DataGridViewRowHeaderCell.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public string ToolTipText
        {
            get
            {
                return this._DataGridViewRowHeaderCell.ToolTipText;
            }
            set
            {
                this._DataGridViewRowHeaderCell.ToolTipText = value;
            }
        }
        /// <summary>
        /// Reads and writes the inner cell's Value as a plain object with no conversion. Value_
        /// below is the ClrObject form of the same storage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public object Value
        {
            get
            {
                return this._DataGridViewRowHeaderCell.Value;
            }
            set
            {
                this._DataGridViewRowHeaderCell.Value = value;
            }
        }
        /// <summary>
        /// Sets the same inner Value that the plain property sets, after unwrapping the incoming
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.ClrObject Value_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.Value);
            }
            set
            {
                this._DataGridViewRowHeaderCell.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public System.Windows.Forms.DataGridViewElementStates State
        {
            get
            {
                return this._DataGridViewRowHeaderCell.State;
            }
        }
        /// <summary>
        /// The owning grid is converted through a cast to the VallaRel grid wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.Windows.Forms.DataGridView DataGridView
        {
            get
            {
                return ((VallaRel.Windows.Forms.DataGridView)(this._DataGridViewRowHeaderCell.DataGridView));
            }
        }
        /// <summary>
        /// Returns the clone as a raw Windows Forms object rather than a wrapper. To get a VallaRel
        /// wrapper around the copy, use the implicit operator from the raw cell type or Clone_.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public object Clone()
        {
            return this._DataGridViewRowHeaderCell.Clone();
        }
        /// <summary>
        /// Clones the inner cell and wraps the copy with AsClrObject, so the result can be
        /// converted back to this wrapper type through the ClrObject implicit operator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.ClrObject Clone_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.Clone());
        }
        /// <summary>
        /// Forwards the row index as given, so its allowed range is whatever the inner cell accepts
        /// for its grid. The menu strip that comes back is cast to the VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.Windows.Forms.ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
        {
            return ((VallaRel.Windows.Forms.ContextMenuStrip)(this._DataGridViewRowHeaderCell.GetInheritedContextMenuStrip(rowIndex)));
        }
        /// <summary>
        /// The incoming style is cast to the Windows Forms type before the call, and the resulting
        /// style is cast back. The row index and color flag pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle GetInheritedStyle(VallaRel.Windows.Forms.DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
        {
            return ((VallaRel.Windows.Forms.DataGridViewCellStyle)(this._DataGridViewRowHeaderCell.GetInheritedStyle(((System.Windows.Forms.DataGridViewCellStyle)(inheritedCellStyle)), rowIndex, includeColors)));
        }
        /// <summary>
        /// Overrides object.ToString so that the wrapper prints the same text as the inner cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public override string ToString()
        {
            return this._DataGridViewRowHeaderCell.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
        {
            return this._DataGridViewRowHeaderCell.GetInheritedState(rowIndex);
        }
        /// <summary>
        /// Both border style arguments are cast to the Windows Forms type, and the returned border
        /// style is cast back. The four boolean layout flags are forwarded in the same order they
        /// arrive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            return ((VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)(this._DataGridViewRowHeaderCell.AdjustCellBorderStyle(((System.Windows.Forms.DataGridViewAdvancedBorderStyle)(dataGridViewAdvancedBorderStyleInput)), ((System.Windows.Forms.DataGridViewAdvancedBorderStyle)(dataGridViewAdvancedBorderStylePlaceholder)), singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow)));
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void DetachEditingControl()
        {
            this._DataGridViewRowHeaderCell.DetachEditingControl();
        }
        /// <summary>
        /// Disposes the inner cell itself. Other wrappers that share this cell, and the raw cell
        /// the wrapper was built from, refer to the disposed object from then on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Dispose()
        {
            this._DataGridViewRowHeaderCell.Dispose();
        }
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex)
        {
            return ((VallaRel.Drawing.Rectangle)(this._DataGridViewRowHeaderCell.GetContentBounds(rowIndex)));
        }
        /// <summary>
        /// Returns the formatted value as a raw object. The sibling under DispId 49 wraps the same
        /// call's result with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return this._DataGridViewRowHeaderCell.GetEditedFormattedValue(rowIndex, context);
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public VallaRel.ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.GetEditedFormattedValue(rowIndex, context));
        }
        /// <summary>
        /// The plain object argument is still passed through UnwrapObject, so a ClrObject given as
        /// object reaches the cell in its unwrapped form, just as with the ClrObject overload
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void InitializeEditingControl(int rowIndex, object initialFormattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            this._DataGridViewRowHeaderCell.InitializeEditingControl(rowIndex, VallaRel.Common.ClrUtils.UnwrapObject(initialFormattedValue), ((System.Windows.Forms.DataGridViewCellStyle)(dataGridViewCellStyle)));
        }
        /// <summary>
        /// C# overload resolution picks this version when the argument's static type is ClrObject,
        /// and picks the object version for anything else. Both versions forward the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void InitializeEditingControl(int rowIndex, VallaRel.ClrObject initialFormattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            this._DataGridViewRowHeaderCell.InitializeEditingControl(rowIndex, VallaRel.Common.ClrUtils.UnwrapObject(initialFormattedValue), ((System.Windows.Forms.DataGridViewCellStyle)(dataGridViewCellStyle)));
        }
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public bool KeyEntersEditMode(VallaRel.Windows.Forms.KeyEventArgs e)
        {
            return this._DataGridViewRowHeaderCell.KeyEntersEditMode(((System.Windows.Forms.KeyEventArgs)(e)));
        }
        /// <summary>
        /// The formatted value is unwrapped, while the style and both type converters are cast to
        /// their Windows Forms types. The parsed result is returned without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public object ParseFormattedValue(object formattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            return this._DataGridViewRowHeaderCell.ParseFormattedValue(VallaRel.Common.ClrUtils.UnwrapObject(formattedValue), ((System.Windows.Forms.DataGridViewCellStyle)(cellStyle)), ((System.ComponentModel.TypeConverter)(formattedValueTypeConverter)), ((System.ComponentModel.TypeConverter)(valueTypeConverter)));
        }
        /// <summary>
        /// Same forwarding as the object version, except that the parsed result is wrapped with
        /// AsClrObject. The argument's static type decides which version runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public VallaRel.ClrObject ParseFormattedValue(VallaRel.ClrObject formattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell.ParseFormattedValue(VallaRel.Common.ClrUtils.UnwrapObject(formattedValue), ((System.Windows.Forms.DataGridViewCellStyle)(cellStyle)), ((System.ComponentModel.TypeConverter)(formattedValueTypeConverter)), ((System.ComponentModel.TypeConverter)(valueTypeConverter))));
        }
        /// <summary>
        /// Both rectangles are cast from VallaRel to System.Drawing. The nine arguments are
        /// forwarded in their original order, so this method adds no layout logic of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            this._DataGridViewRowHeaderCell.PositionEditingControl(setLocation, setSize, ((System.Drawing.Rectangle)(cellBounds)), ((System.Drawing.Rectangle)(cellClip)), ((System.Windows.Forms.DataGridViewCellStyle)(cellStyle)), singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
        /// <summary>
        /// Takes the same inputs as PositionEditingControl but without the two set flags. The
        /// rectangle the cell returns is cast back to the VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            return ((VallaRel.Drawing.Rectangle)(this._DataGridViewRowHeaderCell.PositionEditingPanel(((System.Drawing.Rectangle)(cellBounds)), ((System.Drawing.Rectangle)(cellClip)), ((System.Windows.Forms.DataGridViewCellStyle)(cellStyle)), singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow)));
        }
        /// <summary>
        /// The argument is passed through UnwrapObject before the inner cell compares itself with
        /// it, so the comparison is made against the unwrapped object and not against the wrapper
        /// that was passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public override bool Equals(object obj)
        {
            return this._DataGridViewRowHeaderCell.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._DataGridViewRowHeaderCell.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Takes the hash from the inner cell, which matches Equals comparing through the inner
        /// cell. Two wrappers of one cell therefore hash the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public override int GetHashCode()
        {
            return this._DataGridViewRowHeaderCell.GetHashCode();
        }
        /// <summary>
        /// Re-wraps the same inner cell under the header cell wrapper type through ClrUtils.Wrap.
        /// No new cell is created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public VallaRel.Windows.Forms.DataGridViewHeaderCell AsDataGridViewHeaderCell()
        {
            return VallaRel.Common.ClrUtils.Wrap<DataGridViewHeaderCell>(this._DataGridViewRowHeaderCell);
        }
        /// <summary>
        /// Gives an ICloneable view of the same inner cell. The IDisposable view below works the
        /// same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public VallaRel.ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(this._DataGridViewRowHeaderCell);
        }
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public VallaRel.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(this._DataGridViewRowHeaderCell);
        }
        /// <summary>
        /// Reports the inner cell's runtime type, not the wrapper's, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public VallaRel.Type GetType()
        {
            return ((VallaRel.Type)(this._DataGridViewRowHeaderCell.GetType()));
        }
        /// <summary>
        /// Uses base.GetType, so it reports the runtime type of this wrapper object itself rather
        /// than the inner cell's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public VallaRel.Type GetWrappedType()
        {
            return ((VallaRel.Type)(base.GetType()));
        }
        /// <summary>
        /// Hands back the inner cell reference itself, the same instance the implicit conversion to
        /// the raw cell type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public object Unwrap()
        {
            return this._DataGridViewRowHeaderCell;
        }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the inner cell. The result refers to the cell
        /// object, not to the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataGridViewRowHeaderCell);
        }
        /// <summary>
        /// Produces the same value as the implicit conversion from this wrapper to ClrObject, minus
        /// that operator's null check, since this is an instance call on a wrapper that exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewRowHeaderCell);
        }
    }
}
