using System;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
	/// <summary>Provides the editing control for the cells of the DataGridViewComboBoxCell type.  Supports the	IDataGridViewEditingControl	interface and other functionality used to host the control in the cells of a	DataGridViewComboBoxColumn	type.</summary>
	public partial class DataGridViewComboBoxEditingControl: IClrObject
	{
	#region Instance methods
		/// <summary>Returns a wrapper of type ISynchronizeInvoke.</summary>
		[System.Runtime.InteropServices.DispId(710)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
            // Wrap builds another wrapper view over the same editing control instance. State
            // changed through either view is shared because no copy is made here.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_DataGridViewComboBoxEditingControl);
		}
		/// <summary>Returns a wrapper of type IWin32Window.</summary>
		[System.Runtime.InteropServices.DispId(711)]
		public IWin32Window AsIWin32Window()
		{
            // This returns a view over the same control, exposing it as a window.
            return ClrUtils.Wrap<IWin32Window>(_DataGridViewComboBoxEditingControl);
		}
		/// <summary>Returns a wrapper of type IBindableComponent.</summary>
		[System.Runtime.InteropServices.DispId(712)]
		public IBindableComponent AsIBindableComponent()
		{
            // This returns a view over the same control for data-binding members.
            return ClrUtils.Wrap<IBindableComponent>(_DataGridViewComboBoxEditingControl);
		}
		/// <summary>Returns a wrapper of type IDataGridViewEditingControl.</summary>
		[System.Runtime.InteropServices.DispId(713)]
		public IDataGridViewEditingControl AsIDataGridViewEditingControl()
		{
            // This returns a view over the same control, typed as the grid editing-control
            // interface wrapper defined below.
            return ClrUtils.Wrap<IDataGridViewEditingControl>(_DataGridViewComboBoxEditingControl);
		}
		/// <summary>Returns the type of the current instance.</summary>
		/// <returns>An instance of type VallaRel.Type representing the wrapped type.</returns>
		/// <remarks>Because this method returns the type of the wrapped instance, if a type has multiple wrappers around it, this method returns a different type of wrapper around that type for each wrapper.</remarks>
		[System.Runtime.InteropServices.DispId(714)]
		public new Type GetType()
		{
			// This hides object.GetType with 'new' and reports the type of the wrapped editing
			// control. Callers that need the runtime type of this wrapper must use GetWrappedType
			// instead.
			return _DataGridViewComboBoxEditingControl.GetType();
		}
		/// <summary>Returns the type of the wrapper.</summary>
		[System.Runtime.InteropServices.DispId(715)]
		public Type GetWrappedType()
		{
			// base.GetType is the runtime type of this wrapper object, not of the wrapped control.
			// It is the counterpart of the hidden GetType above.
			return base.GetType();
		}
		/// <summary>Returns the instance of the wrapped object.</summary>
		[System.Runtime.InteropServices.DispId(716)]
		public object Unwrap()
		{
			// The raw wrapped control is returned to managed callers that need the real Windows
			// Forms object.
			return _DataGridViewComboBoxEditingControl;
		}
		/// <summary>Returns the pointer to the wrapped object in a platform independent way.</summary>
		[System.Runtime.InteropServices.DispId(717)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped control, not to this wrapper.
			return ClrUtils.AsPointer(_DataGridViewComboBoxEditingControl);
		}
		/// <summary>Returns an object that wraps the given object.</summary>
		[System.Runtime.InteropServices.DispId(718)]
		public ClrObject AsClrObject()
		{
			// This returns a generic ClrObject over the wrapped control, for clients that handle
			// values without a specific wrapper type.
			return ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl);
		}
	#endregion
	}

	/// <summary>Defines properties that allow a	DataGridView	control's columns to determine some of the functionality provided by cell editing controls and the editing panel used to host the cell editing control.</summary>
	public class IDataGridViewEditingControl: IClrObject
	{
	#region Constructors
		/// <summary>
		/// The reference is stored as given and is not checked. A null argument leads to
		/// NullReferenceException from the first forwarded member.
		/// </summary>
		public IDataGridViewEditingControl(System.Windows.Forms.IDataGridViewEditingControl iDataGridViewEditingControl)
        {
            _IDataGridViewEditingControl = iDataGridViewEditingControl;
        }

		public static implicit operator IDataGridViewEditingControl(ClrObject rObject)
        {
            // A C# cast is used here, so the unwrapped object must implement
            // System.Windows.Forms.IDataGridViewEditingControl or InvalidCastException is thrown.
            // A null ClrObject maps to null instead of to a wrapper around null.
            return rObject == null ? null : new IDataGridViewEditingControl((System.Windows.Forms.IDataGridViewEditingControl)ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(IDataGridViewEditingControl iDataGridViewEditingControl)
        {
            // Converting back goes from the wrapped interface object to ClrObject, not from this
            // wrapper. A round trip through ClrObject therefore ends at the same underlying
            // editing control.
            return iDataGridViewEditingControl == null ? null : ClrUtils.AsClrObject(iDataGridViewEditingControl._IDataGridViewEditingControl);
        }
	#endregion

	#region Instance fields
		/// <summary>
		/// This is the single wrapped target. It is set only in the constructor, and every member
		/// below forwards to it.
		/// </summary>
		private System.Windows.Forms.IDataGridViewEditingControl _IDataGridViewEditingControl;
	#endregion

	#region Instance properties
		/// <summary>
		/// This internal accessor gives other wrappers in this library the raw interface object
		/// without going through the public Unwrap.
		/// </summary>
		internal System.Windows.Forms.IDataGridViewEditingControl AsObject
		{
			get
			{
				return _IDataGridViewEditingControl;
			}
		}
		/// <summary>Gets or sets the	DataGridView	that contains the editing control.</summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DataGridView EditingControlDataGridView
		{
			get
			{
				return _IDataGridViewEditingControl.EditingControlDataGridView;
			}
			set
			{
				_IDataGridViewEditingControl.EditingControlDataGridView = value;
			}
		}
		/// <summary>Gets or sets the formatted value of the cell being edited.</summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object EditingControlFormattedValue
		{
			get
			{
				return _IDataGridViewEditingControl.EditingControlFormattedValue;
			}
			set
			{
				_IDataGridViewEditingControl.EditingControlFormattedValue = value;
			}
		}/// <summary>Gets or sets the formatted value of the cell being edited.</summary>
		/// <summary>
		/// This is the ClrObject variant of the property above. It has its own DispId because
		/// late-bound clients cannot tell overloads apart by type. Values are unwrapped on the way
		/// in and wrapped on the way out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject EditingControlFormattedValue_
		{
			get
			{
				// The raw formatted value is wrapped so that any object type can travel back to
				// the scripting client.
				return ClrUtils.AsClrObject(_IDataGridViewEditingControl.EditingControlFormattedValue);
			}
			set
			{
				// The incoming value is unwrapped, so the editing control receives the underlying
				// object, not the ClrObject wrapper.
				_IDataGridViewEditingControl.EditingControlFormattedValue = ClrUtils.UnwrapObject(value);
			}
		}
		/// <summary>Gets or sets the index of the parent row of the cell being edited.</summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int EditingControlRowIndex
		{
			get
			{
				return _IDataGridViewEditingControl.EditingControlRowIndex;
			}
			set
			{
				_IDataGridViewEditingControl.EditingControlRowIndex = value;
			}
		}
		/// <summary>Gets or sets a value indicating whether the value of the editing control has been modified. true if	the value of the cell editing control has been modified; otherwise,	false	.</summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool EditingControlValueChanged
		{
			get
			{
				return _IDataGridViewEditingControl.EditingControlValueChanged;
			}
			set
			{
				_IDataGridViewEditingControl.EditingControlValueChanged = value;
			}
		}
		/// <summary>Gets the cursor used when the mouse pointer is over the	DataGridView	but not over a cell.</summary>
		[System.Runtime.InteropServices.DispId(5)]
		public Cursor EditingPanelCursor
		{
			get
			{
				return _IDataGridViewEditingControl.EditingPanelCursor;
			}
		}
		/// <summary>Gets a value indicating whether the cell's editing control must be repositioned when the	EditingControlValueChanged	property value changes.</summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return _IDataGridViewEditingControl.RepositionEditingControlOnValueChange;
			}
		}
	#endregion

	#region Instance methods
		/// <summary>Applies the specified cell style to the editing control.</summary>
		/// <param name="dataGridViewCellStyle">The	DataGridViewCellStyle	to apply to the editing control.</param>
		[System.Runtime.InteropServices.DispId(7)]
		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			_IDataGridViewEditingControl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
		}
		/// <summary>Determines whether the specified key is a regular input key that the editing control should process or a special key that the	DataGridView	should process.</summary>
		/// <param name="keyData">One of the	Keys	values that represents the key that was pressed.</param>
		/// <param name="dataGridViewWantsInputKey">The	true	value to specify that the	DataGridView	wants to process the key; otherwise, the false	value.</param>
		/// <returns>The true	value if the specified key is a regular input key that should be handled by the editing control; otherwise,	false	.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public bool EditingControlWantsInputKey(System.Windows.Forms.Keys keyData, bool dataGridViewWantsInputKey)
		{
			return _IDataGridViewEditingControl.EditingControlWantsInputKey(keyData, dataGridViewWantsInputKey);
		}
		/// <summary>Retrieves the formatted value of the cell.</summary>
		/// <param name="context">A bitwise combination of	DataGridViewDataErrorContexts	values describing the context in which the formatted value is needed.</param>
		/// <returns>An object representing the formatted value of the cell.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public object GetEditingControlFormattedValue(System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return _IDataGridViewEditingControl.GetEditingControlFormattedValue(context);
		}/// <summary>Retrieves the formatted value of the cell.</summary>
		/// <param name="context">A bitwise combination of	DataGridViewDataErrorContexts	values describing the context in which the formatted value is needed.</param>
		/// <returns>An object representing the formatted value of the cell.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject GetEditingControlFormattedValue_(System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			// This is the ClrObject variant of the method above, given a separate DispId so
			// late-bound callers can choose between them.
			return ClrUtils.AsClrObject(_IDataGridViewEditingControl.GetEditingControlFormattedValue(context));
		}
		/// <summary>In a derived class, prepares the currently selected cell for editing.</summary>
		/// <param name="selectAll">true	to select all the text in the cell; otherwise, false	.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public void PrepareEditingControlForEdit(bool selectAll)
		{
			_IDataGridViewEditingControl.PrepareEditingControlForEdit(selectAll);
		}
		/// <summary>Returns the type of the current instance.</summary>
		/// <returns>An instance of type VallaRel.Type representing the wrapped type.</returns>
		/// <remarks>Because this method returns the type of the wrapped instance, if a type has multiple wrappers around it, this method returns a different type of wrapper around that type for each wrapper.</remarks>
		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the runtime type of the object behind the
			// interface, which can be any class that implements the interface.
			return _IDataGridViewEditingControl.GetType();
		}
		/// <summary>Returns the type of the wrapper.</summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			// base.GetType gives the runtime type of this wrapper class, not of the wrapped
			// object.
			return base.GetType();
		}
		/// <summary>Returns the instance of the wrapped object.</summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			// The raw object behind the interface is returned for managed callers.
			return _IDataGridViewEditingControl;
		}
		/// <summary>Returns the pointer to the wrapped object in a platform independent way.</summary>
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped object, not to this wrapper.
			return ClrUtils.AsPointer(_IDataGridViewEditingControl);
		}
		/// <summary>Returns an object that wraps the given object.</summary>
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			// This returns a generic ClrObject over the same wrapped object.
			return ClrUtils.AsClrObject(_IDataGridViewEditingControl);
		}
	#endregion
	}

	/// <summary>Represents the	DataGridViewCell	that displays as an Image in a	DataGridViewCell.	Each	DataGridViewImageCell	represents an image cell in the control.</summary>
	public class DataGridViewImageCell: IClrObject
	{
	#region Constructors
		/// <summary>
		/// The given cell is stored as is and not copied. Changes made through this wrapper appear
		/// on the cell the caller holds.
		/// </summary>
		public DataGridViewImageCell(System.Windows.Forms.DataGridViewImageCell dataGridViewImageCell)
        {
            _DataGridViewImageCell = dataGridViewImageCell;
        }

        /// <summary>
        /// This creates a new, unattached image cell that this wrapper owns.
        /// </summary>
        public DataGridViewImageCell()
        {
            _DataGridViewImageCell = new System.Windows.Forms.DataGridViewImageCell();
        }

        /// <summary>
        /// The flag is passed through to the Windows Forms constructor, and the ValueIsIcon
        /// property later reads the value it sets.
        /// </summary>
        public DataGridViewImageCell(bool valueIsIcon)
        {
            _DataGridViewImageCell = new System.Windows.Forms.DataGridViewImageCell(valueIsIcon);
        }

        /// <summary>
        /// This constructor unwraps a general cell wrapper and passes the result on to the
        /// constructor that takes a DataGridViewImageCell. The unwrapped object must be an image
        /// cell. No new cell is created, so this wrapper and the source wrapper share one cell.
        /// </summary>
        public DataGridViewImageCell(DataGridViewCell datagridviewcell):
            this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewImageCell>(datagridviewcell))
        {}

		/// <summary>
		/// A null cell maps to a null wrapper, not to a wrapper around null.
		/// </summary>
		public static implicit operator DataGridViewImageCell(System.Windows.Forms.DataGridViewImageCell dataGridViewImageCell)
        {
            return dataGridViewImageCell == null ? null : new DataGridViewImageCell(dataGridViewImageCell);
        }

		public static implicit operator System.Windows.Forms.DataGridViewImageCell(DataGridViewImageCell dataGridViewImageCell)
        {
            // A null wrapper maps to a null cell. Otherwise the same wrapped instance is returned,
            // not a copy.
            return dataGridViewImageCell == null ? null : dataGridViewImageCell._DataGridViewImageCell;
        }

		public static implicit operator DataGridViewImageCell(ClrObject rObject)
        {
            // A C# cast is used here, so an unwrapped object that is not a DataGridViewImageCell
            // throws InvalidCastException instead of yielding null. Only a null ClrObject maps to
            // a null wrapper.
            return rObject == null ? null : new DataGridViewImageCell((System.Windows.Forms.DataGridViewImageCell)ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(DataGridViewImageCell dataGridViewImageCell)
        {
            // The ClrObject is built from the wrapped cell, not from this wrapper. Converting back
            // through the ClrObject operator above yields a new wrapper over the same cell.
            return dataGridViewImageCell == null ? null : ClrUtils.AsClrObject(dataGridViewImageCell._DataGridViewImageCell);
        }
	#endregion

	#region Instance fields
		/// <summary>
		/// This field is set only by the constructors, and every member below forwards to it.
		/// </summary>
		private System.Windows.Forms.DataGridViewImageCell _DataGridViewImageCell;
	#endregion

	#region Instance properties
		/// <summary>[Not Supported] This property always returns null because the	Image	property value is read-only.</summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object DefaultNewRowValue
		{
			get
			{
				return _DataGridViewImageCell.DefaultNewRowValue;
			}
		}/// <summary>[Not Supported] This property always returns null because the	Image	property value is read-only.</summary>
		/// <summary>
		/// This is the ClrObject variant of DefaultNewRowValue for scripting clients, with its own
		/// DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject DefaultNewRowValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewImageCell.DefaultNewRowValue);
			}
		}
		/// <summary>[Not Supported] Always returns	String.Empty	.</summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string Description
		{
			get
			{
				return _DataGridViewImageCell.Description;
			}
			set
			{
				_DataGridViewImageCell.Description = value;
			}
		}
		/// <summary>Gets the runtime type of the cell's editing control.</summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Type EditType
		{
			get
			{
				return _DataGridViewImageCell.EditType;
			}
		}
		/// <summary>Gets the run-time of the cell's formatted value, which is the display format the cell uses when the cell is not being edited.</summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Type FormattedValueType
		{
			get
			{
				return _DataGridViewImageCell.FormattedValueType;
			}
		}
		/// <summary>Gets or sets a value indicating how the image should be displayed in the cell.</summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.DataGridViewImageCellLayout ImageLayout
		{
			get
			{
				return _DataGridViewImageCell.ImageLayout;
			}
			set
			{
				_DataGridViewImageCell.ImageLayout = value;
			}
		}
		/// <summary>Gets or sets a value indicating whether the image is an icon type.</summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool ValueIsIcon
		{
			get
			{
				return _DataGridViewImageCell.ValueIsIcon;
			}
			set
			{
				_DataGridViewImageCell.ValueIsIcon = value;
			}
		}
		/// <summary>Gets or sets the runtime type of the cell's value.</summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type ValueType
		{
			get
			{
				return _DataGridViewImageCell.ValueType;
			}
			set
			{
				_DataGridViewImageCell.ValueType = value;
			}
		}
		/// <summary>Gets the accessibility information accessible to an accessibility application.</summary>
		/// <value>If set, the new object representing the accessibility information; otherwise, the current object representing the accessibility information.</value>
		[System.Runtime.InteropServices.DispId(8)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return _DataGridViewImageCell.AccessibilityObject;
			}
		}
		/// <summary>Gets the column index to which the cell belongs.</summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int ColumnIndex
		{
			// The index comes from the wrapped cell.
			get
			{
				return _DataGridViewImageCell.ColumnIndex;
			}
		}
		/// <summary>Gets a rectangle that encloses the cell's image.
        ///The	Rectangle	that encloses the cell's image; or a	Rectangle	value with all coordinates set to	zero	if this cell belongs to a column whose	DataGridViewColumn.Visible	property value is	false	or a row whose	DataGridViewRow.Visible	property value is false	.	Note that if the	DataGridViewImageColumn.ImageLayout	property is	Tile	or	Zoom	, it will return the size of the displayed image.</summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Drawing.Rectangle ContentBounds
		{
			get
			{
				return _DataGridViewImageCell.ContentBounds;
			}
		}
		/// <summary>Gets or sets the shortcut menu for the cell.
        ///The	ContextMenuStrip	that represents the cell's shortcut menu, if one is explicitly specified; otherwise, the	ContextMenuStrip	associated with the	DataGridView,	if one exists; otherwise,	null.</summary>
		[System.Runtime.InteropServices.DispId(11)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return _DataGridViewImageCell.ContextMenuStrip;
			}
			set
			{
				_DataGridViewImageCell.ContextMenuStrip = value;
			}
		}
		/// <summary>Gets a value indicating whether some part of the cell's image is currently being displayed.
        ///	true	if some part of the cell's image is currently being displayed; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool Displayed
		{
			get
			{
				return _DataGridViewImageCell.Displayed;
			}
		}
		/// <summary>Gets the formatted version of the cell's editing control value.
        ///The cell editing control's value, converted from the cell's underlying	Value	property type to its	FormattedValueType	type.</summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object EditedFormattedValue
		{
			get
			{
				return _DataGridViewImageCell.EditedFormattedValue;
			}
		}/// <summary>Gets the formatted version of the cell's editing control value.
        ///The cell editing control's value, converted from the cell's underlying	Value	property type to its	FormattedValueType	type.</summary>
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject EditedFormattedValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewImageCell.EditedFormattedValue);
			}
		}
		/// <summary>Gets a rectangle indicating the position of the cell's error icon relative to the upper-left corner of the cell's bounds, when positions in this cell's coordinate system are measured in the	DataGridView	control's coordinate system.
        ///A	Rectangle	that specifies the position of the error icon, in the coordinate system of the	DataGridView	control.</summary>
		[System.Runtime.InteropServices.DispId(15)]
		public Drawing.Rectangle ErrorIconBounds
		{
			get
			{
				return _DataGridViewImageCell.ErrorIconBounds;
			}
		}
		/// <summary>Gets or sets the error text for the cell.
        ///The error text for the cell, or	String.Empty	if no error text has been set.</summary>
		[System.Runtime.InteropServices.DispId(16)]
		public string ErrorText
		{
			get
			{
				return _DataGridViewImageCell.ErrorText;
			}
			set
			{
				_DataGridViewImageCell.ErrorText = value;
			}
		}
		/// <summary>Gets the value of the cell as formatted for display.
        ///The formatted value of the cell or	null	if the cell does not belong to any row.</summary>
		[System.Runtime.InteropServices.DispId(17)]
		public object FormattedValue
		{
			get
			{
				return _DataGridViewImageCell.FormattedValue;
			}
		}/// <summary>Gets the value of the cell as formatted for display.
        ///The formatted value of the cell or	null	if the cell does not belong to any row.</summary>
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject FormattedValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewImageCell.FormattedValue);
			}
		}
		/// <summary>Gets a value indicating whether the cell is in the frozen state.
        ///	true	if the cell is in the frozen state; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(19)]
		public bool Frozen
		{
			get
			{
				return _DataGridViewImageCell.Frozen;
			}
		}
		/// <summary>Gets a value indicating whether a	DataGridViewCellStyle	is owned by the cell.
        ///	true	if a	DataGridViewCellStyle	is owned by the cell; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool HasStyle
		{
			get
			{
				return _DataGridViewImageCell.HasStyle;
			}
		}
		/// <summary>Gets the cell state.
        ///A bitwise combination of	DataGridViewElementStates	values.</summary>
		[System.Runtime.InteropServices.DispId(21)]
		public System.Windows.Forms.DataGridViewElementStates InheritedState
		{
			get
			{
				return _DataGridViewImageCell.InheritedState;
			}
		}
		/// <summary>Gets the	DataGridViewCellStyle	that is in effect for the cell.</summary>
		[System.Runtime.InteropServices.DispId(22)]
		public DataGridViewCellStyle InheritedStyle
		{
			get
			{
				return _DataGridViewImageCell.InheritedStyle;
			}
		}
		/// <summary>Gets a value indicating whether the cell is in edit mode.
        ///	true	if the cell is in edit mode; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(23)]
		public bool IsInEditMode
		{
			get
			{
				return _DataGridViewImageCell.IsInEditMode;
			}
		}
		/// <summary>Gets the column that the cell belongs to.
        ///The	DataGridViewColumn	that the cell belongs to, or	null	if the cell does not belong to a column.</summary>
		[System.Runtime.InteropServices.DispId(24)]
		public DataGridViewColumn OwningColumn
		{
			get
			{
				return _DataGridViewImageCell.OwningColumn;
			}
		}
		/// <summary>Gets the row that the cell belongs to.
        ///The	DataGridViewRow	that the cell belongs to, or	null	if the cell does not belong to a column.</summary>
		[System.Runtime.InteropServices.DispId(25)]
		public DataGridViewRow OwningRow
		{
			get
			{
				return _DataGridViewImageCell.OwningRow;
			}
		}
		/// <summary>Gets the optimal size, in pixels, of the cell.
        ///The	Size	that represents the optimal width and height of the cell, in pixels.</summary>
		[System.Runtime.InteropServices.DispId(26)]
		public Drawing.Size PreferredSize
		{
			get
			{
				return _DataGridViewImageCell.PreferredSize;
			}
		}
		/// <summary>Gets or sets a value indicating whether the cell value can be changed by the user.
        ///	true	if both the cell and its row are read-only; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(27)]
		public bool ReadOnly
		{
			get
			{
				return _DataGridViewImageCell.ReadOnly;
			}
			set
			{
				_DataGridViewImageCell.ReadOnly = value;
			}
		}
		/// <summary>Gets a value indicating whether the user can resize the cell.
        ///	true	if the user can resize the cell; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(28)]
		public bool Resizable
		{
			get
			{
				return _DataGridViewImageCell.Resizable;
			}
		}
		/// <summary>Gets the index of the parent row to which the cell belongs.
        ///An	int	representing the index of the parent row to which the cell belongs if the cell belongs to a	DataGridView	control; otherwise, -1.</summary>
		[System.Runtime.InteropServices.DispId(29)]
		public int RowIndex
		{
			get
			{
				// The value comes from the wrapped cell. The summary above states -1 when the cell
				// is in no grid.
				return _DataGridViewImageCell.RowIndex;
			}
		}
		/// <summary>Gets or sets a value indicating whether the cell is selected.
        ///	true	if the cell is selected; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(30)]
		public bool Selected
		{
			get
			{
				return _DataGridViewImageCell.Selected;
			}
			set
			{
				_DataGridViewImageCell.Selected = value;
			}
		}
		/// <summary>Gets the size, in pixels, of the	DataGridViewImageCell.
        ///The	Size	of the cell, in pixels. If the	DataGridViewImageColumn's	ImageLayout	property is	Zoom	and the image is larger than the cell, the	Size	is the optimally zoomed size of the image.</summary>
		[System.Runtime.InteropServices.DispId(31)]
		public Drawing.Size Size
		{
			get
			{
				return _DataGridViewImageCell.Size;
			}
		}
		/// <summary>Gets or sets the	DataGridViewCellStyle	that determines the appearance and formatting for the cell when it displays its contents.
        ///The	DataGridViewCellStyle	that determines the appearance and formatting for the cell when it displays its contents.</summary>
		[System.Runtime.InteropServices.DispId(32)]
		public DataGridViewCellStyle Style
		{
			get
			{
				return _DataGridViewImageCell.Style;
			}
			set
			{
				_DataGridViewImageCell.Style = value;
			}
		}
		/// <summary>Gets or sets an arbitrary object value that can be stored with the	DataGridViewCell.
        ///An	object	 representing data associated with the	DataGridViewImageCell	.</summary>
		[System.Runtime.InteropServices.DispId(33)]
		public object Tag
		{
			get
			{
				return _DataGridViewImageCell.Tag;
			}
			set
			{
				_DataGridViewImageCell.Tag = value;
			}
		}/// <summary>Gets or sets an arbitrary object value that can be stored with the	DataGridViewCell.
        ///An	object	 representing data associated with the	DataGridViewImageCell	.</summary>
		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewImageCell.Tag);
			}
			set
			{
				// The value is unwrapped before storing, so the cell's Tag holds the underlying
				// object. It is the same value that the plain Tag property returns.
				_DataGridViewImageCell.Tag = ClrUtils.UnwrapObject(value);
			}
		}
		/// <summary>Gets or sets the ToolTip text for the cell.
        ///The ToolTip text for the cell as	String.Empty	if not set.</summary>
		[System.Runtime.InteropServices.DispId(35)]
		public string ToolTipText
		{
			get
			{
				return _DataGridViewImageCell.ToolTipText;
			}
			set
			{
				_DataGridViewImageCell.ToolTipText = value;
			}
		}
		/// <summary>Gets or sets the value of the cell.
        ///The value of the cell.</summary>
		[System.Runtime.InteropServices.DispId(36)]
		public object Value
		{
			get
			{
				return _DataGridViewImageCell.Value;
			}
			set
			{
				_DataGridViewImageCell.Value = value;
			}
		}/// <summary>Gets or sets the value of the cell.
        ///The value of the cell.</summary>
		[System.Runtime.InteropServices.DispId(37)]
		public ClrObject Value_
		{
			get
			{
				// The cell value is wrapped on the way out so that clients get a ClrObject
				// whatever the value's type.
				return ClrUtils.AsClrObject(_DataGridViewImageCell.Value);
			}
			set
			{
				// The incoming ClrObject is unwrapped before assignment, so the cell holds the
				// underlying object, not the wrapper.
				_DataGridViewImageCell.Value = ClrUtils.UnwrapObject(value);
			}
		}
		/// <summary>Gets a value indicating whether the cell is visible.
        ///	true	if the cell its both displayed and frozen; otherwise,	false.</summary>
		[System.Runtime.InteropServices.DispId(38)]
		public bool Visible
		{
			get
			{
				return _DataGridViewImageCell.Visible;
			}
		}
	#endregion

	#region Inherited instance properties
		/// <summary>Gets a value indicating whether the cell is in the	DataGridViewElementStates	state.</summary>
		/// <value>A value indicating whether the cell is valid.</value>
		[System.Runtime.InteropServices.DispId(39)]
		public System.Windows.Forms.DataGridViewElementStates State
		{
			get
			{
				return _DataGridViewImageCell.State;
			}
		}
		/// <summary>Gets the	System.Windows.Forms.DataGridView.DataGridView	that contains the cell.</summary>
		/// <value>The	System.Windows.Forms.DataGridView.DataGridView	that contains the cell, or	null	if the cell has no owning grid.</value>
		[System.Runtime.InteropServices.DispId(40)]
		public DataGridView DataGridView
		{
			get
			{
				return _DataGridViewImageCell.DataGridView;
			}
		}
	#endregion

	#region Instance methods
		/// <summary>Creates an exact copy of this cell.
        ///An	System.Object	that represents the cloned	System.Windows.Forms.DataGridView.DataGridViewCell	.</summary>
		[System.Runtime.InteropServices.DispId(41)]
		public object Clone()
		{
			// The clone is created by the wrapped cell and returned unwrapped as a plain object.
			return _DataGridViewImageCell.Clone();
		}/// <summary>Creates an exact copy of this cell.
        ///An	System.Object	that represents the cloned	System.Windows.Forms.DataGridView.DataGridViewCell	.</summary>
		[System.Runtime.InteropServices.DispId(42)]
		public ClrObject Clone_()
		{
			// The same clone is wrapped as a ClrObject, so scripting clients can keep using it
			// through the generic wrapper.
			return ClrUtils.AsClrObject(_DataGridViewImageCell.Clone());
		}
		/// <summary>Returns a string representation of the cell.
        ///A	System.String	that represents the cell.</summary>
		[System.Runtime.InteropServices.DispId(43)]
		public override string ToString()
		{
			// The string comes from the wrapped cell, so scripting clients see the cell's own
			// text, not the wrapper type name.
			return _DataGridViewImageCell.ToString();
		}
		/// <summary>Adjusts the shape of the cell border to accommodate multiple cell borders and cell padding.</summary>
		/// <param name="dataGridViewAdvancedBorderStyleInput">A	DataGridViewAdvancedBorderStyle	that represents the current cell border style.</param>
		/// <param name="dataGridViewAdvancedBorderStylePlaceholder">A	DataGridViewAdvancedBorderStyle	that represents a placeholder that is used to assist in the adjustment of the border shape.</param>
		/// <param name="singleVerticalBorderAdded">true	to add a single vertical border; otherwise,	false	.</param>
		/// <param name="singleHorizontalBorderAdded">true	to add a single horizontal border; otherwise,	false.</param>
		/// <param name="isFirstDisplayedColumn">true	to designate the first column as currently displayed; otherwise, false	.</param>
		/// <param name="isFirstDisplayedRow">true	to designate the first row as currently displayed; otherwise, false	.</param>
		/// <returns>A	DataGridViewAdvancedBorderStyle	that represents the adjusted border for the cell.</returns>
		[System.Runtime.InteropServices.DispId(44)]
		public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
		{
			return _DataGridViewImageCell.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
		}
		/// <summary>Removes the cell editing control from the	DataGridView.	Called when the	DataGridViewCell.EditType	property value is not	null.</summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void DetachEditingControl()
		{
			_DataGridViewImageCell.DetachEditingControl();
		}
		/// <summary>Releases all resources used by the cell.</summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Dispose()
		{
			// This disposes the shared wrapped cell, not only this wrapper. Every other wrapper,
			// or any ClrObject over the same cell, then refers to a disposed cell.
			_DataGridViewImageCell.Dispose();
		}
		/// <summary>Gets a rectangle that represents the part of a specified row's cell that displays an image.
        ///A	System.Drawing.Rectangle	that encloses the cell's displayed image. Returns a	System.Drawing.Rectangle	with all coordinates set to zero if the cell belongs to a column whose	DataGridViewColumn.Visible	property value is	false	or a	DataGridViewRow.Visible	property value of	false	.</summary>
		/// <param name="rowIndex">The index of the row whose cell bounds are to be determined.</param>
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex)
		{
			return _DataGridViewImageCell.GetContentBounds(rowIndex);
		}
		/// <summary>Determines the cell's formatted value.
        ///An	System.Object	that represents the formatted version of the cell's value.</summary>
		/// <param name="rowIndex">The index of the row whose cell's formatted value is to be determined.</param>
		/// <param name="context">A bitwise combination of	DataGridViewDataErrorContexts	values describing the context in which the formatted value is needed.</param>
		[System.Runtime.InteropServices.DispId(48)]
		public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return _DataGridViewImageCell.GetEditedFormattedValue(rowIndex, context);
		}/// <summary>Determines the cell's formatted value.
        ///An	System.Object	that represents the formatted version of the cell's value.</summary>
		/// <param name="rowIndex">The index of the row whose cell's formatted value is to be determined.</param>
		/// <param name="context">A bitwise combination of	DataGridViewDataErrorContexts	values describing the context in which the formatted value is needed.</param>
		[System.Runtime.InteropServices.DispId(49)]
		public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			// The result is wrapped as a ClrObject for scripting clients. The plain overload above
			// returns it unwrapped.
			return ClrUtils.AsClrObject(_DataGridViewImageCell.GetEditedFormattedValue(rowIndex, context));
		}
		/// <summary>Gets the cell's shortcut in effect for the row at the specified row index.
        ///The	ContextMenuStrip	that represents the cell's shortcut menu, if one is explicitly specified; otherwise, the	ContextMenuStrip	associated with the	DataGridView,	if one exists; otherwise,	null.</summary>
		/// <param name="rowIndex">The index of the row whose cell's cell shortcut menu is to be retrieved.</param>
		[System.Runtime.InteropServices.DispId(50)]
		public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
		{
			return _DataGridViewImageCell.GetInheritedContextMenuStrip(rowIndex);
		}/// <summary>Gets the cell state associated with the specified row.
        ///A bitwise combination of	DataGridViewElementStates	values.</summary>
		/// <param name="rowIndex">The index of the row associated with the cell state being retrieved.</param>
		[System.Runtime.InteropServices.DispId(51)]
		public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
		{
			return _DataGridViewImageCell.GetInheritedState(rowIndex);
		}
		/// <summary>Gets the cell style in effect for the row at the specified row index.
        ///The	DataGridViewCellStyle	in effect for the cell at the specified row index.</summary>
		/// <param name="inheritedCellStyle">A	DataGridViewCellStyle	used temporarily to compute the cell style.</param>
		/// <param name="rowIndex">The index of the row whose cell style is to be retrieved.</param>
		/// <param name="includeColors">true	to include the cell's colors in the returned cell style; otherwise, false	.</param>
		[System.Runtime.InteropServices.DispId(52)]
		public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
		{
			return _DataGridViewImageCell.GetInheritedStyle(inheritedCellStyle, rowIndex, includeColors);
		}
		/// <summary>Populates an editing control with the specified initial formatted value and cell style to use for formatting the displayed value.</summary>
		/// <param name="rowIndex">The index of the cell's parent row.</param>
		/// <param name="initialFormattedValue">The initial formatted value of the cell's editing control.</param>
		/// <param name="dataGridViewCellStyle">The	DataGridViewCellStyle	of the cell's editing control.</param>
		[System.Runtime.InteropServices.DispId(53)]
		public void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// The object overload also unwraps its argument. A ClrObject passed in as a plain
			// object still reaches the cell as the underlying value.
			_DataGridViewImageCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
		}/// <summary>Populates an editing control with the specified initial formatted value and cell style to use for formatting the displayed value.</summary>
		/// <param name="rowIndex">The index of the cell's parent row.</param>
		/// <param name="initialFormattedValue">The initial formatted value of the cell's editing control.</param>
		/// <param name="dataGridViewCellStyle">The	DataGridViewCellStyle	of the cell's editing control.</param>
		[System.Runtime.InteropServices.DispId(54)]
		public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// This ClrObject overload differs from the one above only in parameter type and
			// DispId.
			_DataGridViewImageCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
		}
		/// <summary>Determines if a given keystroke should put the cell into edit mode.
        ///	true	if the keystroke should put the cell into edit mode; otherwise,	false.</summary>
		/// <param name="e">A	KeyEventArgs	that represents the keyboard input.</param>
		[System.Runtime.InteropServices.DispId(55)]
		public bool KeyEntersEditMode(KeyEventArgs e)
		{
			return _DataGridViewImageCell.KeyEntersEditMode(e);
		}
		/// <summary>Converts the specified value to the cell's value type.
        ///The converted value.</summary>
		/// <param name="formattedValue">The object representing the cell's formatted value.</param>
		/// <param name="cellStyle">The	DataGridViewCellStyle	in effect for the cell.</param>
		/// <param name="formattedValueTypeConverter">A	TypeConverter	to use to convert the specified value to the cell's	FormattedValueType	type.</param>
		/// <param name="valueTypeConverter">A	TypeConverter	to use to convert the specified value to the cell's	ValueType	type.</param>
		[System.Runtime.InteropServices.DispId(56)]
		public object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			// The formatted value is unwrapped first, so the conversion sees the underlying
			// object. The result is returned raw.
			return _DataGridViewImageCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter);
		}/// <summary>Converts the specified value to the cell's value type.
        ///The converted value.</summary>
		/// <param name="formattedValue">The object representing the cell's formatted value.</param>
		/// <param name="cellStyle">The	DataGridViewCellStyle	in effect for the cell.</param>
		/// <param name="formattedValueTypeConverter">A	TypeConverter	to use to convert the specified value to the cell's	FormattedValueType	type.</param>
		/// <param name="valueTypeConverter">A	TypeConverter	to use to convert the specified value to the cell's	ValueType	type.</param>
		[System.Runtime.InteropServices.DispId(57)]
		public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			// The argument is unwrapped and the result is wrapped, so this overload only sees
			// ClrObject on both sides.
			return ClrUtils.AsClrObject(_DataGridViewImageCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter));
		}
		/// <summary>Positions the cell's cell editing control.</summary>
		/// <param name="setLocation">true	if the editing control's	Location	property needs to be set to the correct value; otherwise,	false	.</param>
		/// <param name="setSize">true	if the editing control's	Size	property needs to be set to the correct value; otherwise,	false	.</param>
		/// <param name="cellBounds">The	Rectangle	that encloses the cell.</param>
		/// <param name="cellClip">The clipping	Rectangle	that encloses the cell.</param>
		/// <param name="cellStyle">The	DataGridViewCellStyle	that determines the appearance and formatting of the cell.</param>
		/// <param name="singleVerticalBorderAdded">true	to add a single vertical border; otherwise,	false	.</param>
		/// <param name="singleHorizontalBorderAdded">true	to add a single horizontal border; otherwise,	false	.</param>
		/// <param name="isFirstDisplayedColumn">true	to designate the first column as currently displayed; otherwise, false	.</param>
		/// <param name="isFirstDisplayedRow">true	to designate the first row as currently displayed; otherwise, false	.</param>
		[System.Runtime.InteropServices.DispId(58)]
		public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
		{
			_DataGridViewImageCell.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
		}
		/// <summary>Calculates the position of the editing panel based on the specified parameters.
        ///The	Rectangle	that represents the editing panel.</summary>
		/// <param name="cellBounds">The	Rectangle	that represents the bounds of the cell.</param>
		/// <param name="cellClip">The	Rectangle	that encloses the cell's editing panel.</param>
		/// <param name="cellStyle">The	DataGridViewCellStyle	of the cell whose editing panel is about to be displayed.</param>
		/// <param name="singleVerticalBorderAdded">true	to add a single vertical border; otherwise,	false	.</param>
		/// <param name="singleHorizontalBorderAdded">true	to add a single horizontal border; otherwise,	false	.</param>
		/// <param name="isFirstDisplayedColumn">true	to designate the first column as currently displayed; otherwise, false	.</param>
		/// <param name="isFirstDisplayedRow">true	to designate the first row as currently displayed; otherwise, false	.</param>
		[System.Runtime.InteropServices.DispId(59)]
		public Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
		{
			return _DataGridViewImageCell.PositionEditingPanel(cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
		}/// <summary>Determines whether a specified object is equal to the	DataGridViewCell.
        ///	true	if the objects are equal; otherwise,	false.</summary>
		/// <param name="obj">The	Object	to compare to the	DataGridViewCell.</param>
		[System.Runtime.InteropServices.DispId(60)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing. As a result, passing another wrapper
			// compares the two underlying cells, not the wrapper objects.
			return _DataGridViewImageCell.Equals(ClrUtils.UnwrapObject(obj));
		}/// <summary>Determines whether a specified object is equal to the	DataGridViewCell.
        ///	true	if the objects are equal; otherwise,	false.</summary>
		/// <param name="obj">The	Object	to compare to the	DataGridViewCell.</param>
		[System.Runtime.InteropServices.DispId(61)]
		public bool Equals(ClrObject obj)
		{
			// This overload does the same as the object overload, for clients that hold the value
			// as a ClrObject.
			return _DataGridViewImageCell.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>Creates a hash value to represent the cell.
        ///The cell's hash value.</summary>
		[System.Runtime.InteropServices.DispId(62)]
		public override int GetHashCode()
		{
			// The hash is forwarded to the wrapped cell so that it stays consistent with Equals,
			// which also compares the wrapped cells. Two wrappers over one cell therefore hash
			// alike.
			return _DataGridViewImageCell.GetHashCode();
		}
		/// <summary>Returns a wrapper of type DataGridViewCell.</summary>
		[System.Runtime.InteropServices.DispId(63)]
		public DataGridViewCell AsDataGridViewCell()
		{
            // This returns a general cell view over the same image cell instance, not a copy.
            return ClrUtils.Wrap<DataGridViewCell>(_DataGridViewImageCell);
		}
		/// <summary>Returns a wrapper of type ICloneable.</summary>
		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.ICloneable AsICloneable()
		{
            // This returns a view over the same cell that exposes only cloning.
            return ClrUtils.Wrap<VallaRel.ICloneable>(_DataGridViewImageCell);
		}
		/// <summary>Returns a wrapper of type IDisposable.</summary>
		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IDisposable AsIDisposable()
		{
            // This returns a view over the same cell. Disposing through it disposes this cell too.
            return ClrUtils.Wrap<VallaRel.IDisposable>(_DataGridViewImageCell);
		}
		/// <summary>Returns the type of the current instance.</summary>
		/// <returns>An instance of type VallaRel.Type representing the wrapped type.</returns>
		/// <remarks>Because this method returns the type of the wrapped instance, if a type has multiple wrappers around it, this method returns a different type of wrapper around that type for each wrapper.</remarks>
		[System.Runtime.InteropServices.DispId(66)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the wrapped cell's runtime type. A cell
			// created here by the constructors that take no argument or valueIsIcon is exactly
			// System.Windows.Forms.DataGridViewImageCell.
			return _DataGridViewImageCell.GetType();
		}
		/// <summary>Returns the type of the wrapper.</summary>
		[System.Runtime.InteropServices.DispId(67)]
		public Type GetWrappedType()
		{
			// base.GetType gives the runtime type of this wrapper class.
			return base.GetType();
		}
		/// <summary>Returns the instance of the wrapped object.</summary>
		[System.Runtime.InteropServices.DispId(68)]
		public object Unwrap()
		{
			// The raw wrapped cell is returned for managed callers.
			return _DataGridViewImageCell;
		}
		/// <summary>Returns the pointer to the wrapped object in a platform independent way.</summary>
		[System.Runtime.InteropServices.DispId(69)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped cell, not to this wrapper.
			return ClrUtils.AsPointer(_DataGridViewImageCell);
		}
		/// <summary>Returns an object that wraps the given object.</summary>
		[System.Runtime.InteropServices.DispId(70)]
		public ClrObject AsClrObject()
		{
			// This returns a generic ClrObject over the same cell.
			return ClrUtils.AsClrObject(_DataGridViewImageCell);
		}
	#endregion
	}
}
