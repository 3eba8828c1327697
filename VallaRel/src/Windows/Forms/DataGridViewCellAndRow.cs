using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;
using VallaRel.Globalization;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	using Size = VallaRel.Drawing.Size;
	/// <summary>
	/// Provides a customizable table for displaying data.
	/// </summary>
	public class DataGridViewCell : IClrObject
	{
		#region implicit operator
		/// <summary>
		/// This is the only state the wrapper holds. Every member forwards to this native cell, so
		/// a wrapper built around null throws on first member access rather than at construction.
		/// </summary>
		private System.Windows.Forms.DataGridViewCell _DataGridViewCell;

		/// <summary>
		/// Stores the native cell as given, without a null check. The implicit conversion operators
		/// are the null-preserving way in.
		/// </summary>
		public DataGridViewCell(System.Windows.Forms.DataGridViewCell dataGridViewCell)
		{
			_DataGridViewCell = dataGridViewCell;
		}

		/// <summary>
		/// Unwraps the element to a native cell. The element must really wrap a cell, or the unwrap
		/// cannot succeed.
		/// </summary>
		public DataGridViewCell(DataGridViewElement datagridviewelement)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCell>(datagridviewelement))
		{
		}

		/// <summary>
		/// A null native cell maps to a null wrapper rather than a wrapper around null. Each call
		/// allocates a new wrapper, so reference identity between wrappers is meaningless; use
		/// Equals instead.
		/// </summary>
		public static implicit operator DataGridViewCell(System.Windows.Forms.DataGridViewCell dataGridViewCell)
		{
			if (dataGridViewCell != null)
			{
				return new DataGridViewCell(dataGridViewCell);
			}
			return null;
		}

		/// <summary>
		/// A null wrapper maps to a null native cell, which lets host code pass null through
		/// without a special case.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewCell(DataGridViewCell dataGridViewCell)
		{
			if (dataGridViewCell != null)
			{
				return dataGridViewCell._DataGridViewCell;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the handle holds something other than a cell.
		/// A null handle yields null.
		/// </summary>
		public static implicit operator DataGridViewCell(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The handle is unwrapped first, because the host passes generic handles rather
				// than native objects.
				return new DataGridViewCell((System.Windows.Forms.DataGridViewCell)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Each conversion produces a fresh host handle for the same native cell.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewCell dataGridViewCell)
		{
			if (dataGridViewCell != null)
			{
				return ClrUtils.AsClrObject(dataGridViewCell._DataGridViewCell);
			}
			return null;
		}
		#endregion

		#region public property
		/// <summary>
		///  Gets an object representing assistive technology (AT) information about the data grid view cell that will be exposed through the <see cref="P:System.Windows.Forms.Control.AccessibilityObject"/> property.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return _DataGridViewCell.AccessibilityObject;
			}
		}

		/// <summary>
		///  Gets the zero-based column index of this cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		public Int32 ColumnIndex
		{
			get
			{
				return _DataGridViewCell.ColumnIndex;
			}
		}

		/// <summary>
		///  Gets the Bounds of the actual content in the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		public Rectangle ContentBounds
		{
			get
			{
				return _DataGridViewCell.ContentBounds;
			}
		}

		/// <summary>
		///  Gets or sets the shortcut menu for the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return _DataGridViewCell.ContextMenuStrip;
			}
			set
			{
				_DataGridViewCell.ContextMenuStrip = (ContextMenuStrip)value;
			}
		}

		/// <summary>
		///  Gets a value that is used to populate newly created cells with a default value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(4)]
		public Object DefaultNewRowValue
		{
			get
			{
				return _DataGridViewCell.DefaultNewRowValue;
			}
		}

		/// <summary>
		/// Gets a value that is used to populate newly created cells with a default value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		public ClrObject DefaultNewRowValue_
		{
			get
			{
				// The handle variant of DefaultNewRowValue. Members ending in an underscore wrap
				// or unwrap through ClrObject so that a host that only understands generic handles
				// can use them.
				return ClrUtils.AsClrObject(_DataGridViewCell.DefaultNewRowValue);
			}
		}

		/// <summary>
		///  Gets a value indicating whether the cell is currently displayed on screen.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		public Boolean Displayed
		{
			get
			{
				return _DataGridViewCell.Displayed;
			}
		}

		/// <summary>
		///  Get the value in an editable format.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(7)]
		public Object EditedFormattedValue
		{
			get
			{
				return _DataGridViewCell.EditedFormattedValue;
			}
		}

		/// <summary>
		/// Get the value in an editable format.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(8)]
		public ClrObject EditedFormattedValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewCell.EditedFormattedValue);
			}
		}

		/// <summary>
		///  Gets the editing control's type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public Type EditType
		{
			get
			{
				return (Type)_DataGridViewCell.EditType;
			}
		}

		/// <summary>
		///  Gets the size and location of the error icon.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(10)]
		public Rectangle ErrorIconBounds
		{
			get
			{
				return _DataGridViewCell.ErrorIconBounds;
			}
		}

		/// <summary>
		///  Gets or sets the error message to display together with error icon.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(11)]
		public String ErrorText
		{
			get
			{
				return _DataGridViewCell.ErrorText;
			}
			set
			{
				_DataGridViewCell.ErrorText = value;
			}
		}

		/// <summary>
		///  Gets the value of the cell as formatted for display.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		public Object FormattedValue
		{
			get
			{
				return _DataGridViewCell.FormattedValue;
			}
		}

		/// <summary>
		/// Gets the value of the cell as formatted for display.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(13)]
		public ClrObject FormattedValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewCell.FormattedValue);
			}
		}

		/// <summary>
		///  Gets the System.Type instance for the cell's formatted value type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(14)]
		public Type FormattedValueType
		{
			get
			{
				return (Type)_DataGridViewCell.FormattedValueType;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the cell is frozen.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(15)]
		public Boolean Frozen
		{
			get
			{
				return _DataGridViewCell.Frozen;
			}
		}

		/// <summary>
		///  Gets a value indicating whether this cell or its containing row or column has a cell style that is different than the <see cref="P:System.Windows.Forms.DataGridView.DefaultCellStyle"/>.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(16)]
		public Boolean HasStyle
		{
			get
			{
				return _DataGridViewCell.HasStyle;
			}
		}

		/// <summary>
		///  Gets a bitwise combination of <see cref="T:System.Windows.Forms.DataGridViewElementStates"/> values that apply to the cell's containing row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(17)]
		public System.Windows.Forms.DataGridViewElementStates InheritedState
		{
			get
			{
				return _DataGridViewCell.InheritedState;
			}
		}

		/// <summary>
		///  Gets a cumulative cell style which represents all the styles(includes DatagridView, column, row) which applies to this cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(18)]
		public DataGridViewCellStyle InheritedStyle
		{
			get
			{
				return (DataGridViewCellStyle)_DataGridViewCell.InheritedStyle;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the cell is in edit mode and it's editing control is visible.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(19)]
		public Boolean IsInEditMode
		{
			get
			{
				return _DataGridViewCell.IsInEditMode;
			}
		}

		/// <summary>
		///  Gets the <see cref="T:System.Windows.Forms.DataGridViewColumn"/> that this cell belongs to.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(20)]
		public DataGridViewColumn OwningColumn
		{
			get
			{
				return (DataGridViewColumn)_DataGridViewCell.OwningColumn;
			}
		}

		/// <summary>
		///  Gets the <see cref="T:System.Windows.Forms.DataGridViewRow"/> to which the cell belongs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(21)]
		public DataGridViewRow OwningRow
		{
			get
			{
				return (DataGridViewRow)_DataGridViewCell.OwningRow;
			}
		}

		/// <summary>
		/// Gets the preferred size, in pixels, of the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(22)]
		public Size PreferredSize
		{
			get
			{
				return _DataGridViewCell.PreferredSize;
			}
		}

		/// <summary>
		///  Gets or sets a value indicating whether the cell's contents can be edited.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(23)]
		public Boolean ReadOnly
		{
			get
			{
				return _DataGridViewCell.ReadOnly;
			}
			set
			{
				_DataGridViewCell.ReadOnly = value;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the user can resize the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(24)]
		public bool Resizable
		{
			get
			{
				return _DataGridViewCell.Resizable;
			}
		}

		/// <summary>
		///  Gets the zero-based row index of this cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(25)]
		public int RowIndex
		{
			get
			{
				return _DataGridViewCell.RowIndex;
			}
		}

		/// <summary>
		///  Gets or sets a value indicating whether the cell is selected.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(26)]
		public bool Selected
		{
			get
			{
				return _DataGridViewCell.Selected;
			}
			set
			{
				_DataGridViewCell.Selected = value;
			}
		}

		/// <summary>
		///  Gets the current height and width of the cell as a Size.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(27)]
		public Size Size
		{
			get
			{
				return _DataGridViewCell.Size;
			}
		}

		/// <summary>
		///  Gets or sets the style for the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(28)]
		public DataGridViewCellStyle Style
		{
			get
			{
				return (DataGridViewCellStyle)_DataGridViewCell.Style;
			}
			set
			{
				_DataGridViewCell.Style = (DataGridViewCellStyle)value;
			}
		}

		/// <summary>
		///  Gets or sets an arbitrary object value that can be stored together with the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(29)]
		public object Tag
		{
			get
			{
				return _DataGridViewCell.Tag;
			}
			set
			{
				_DataGridViewCell.Tag = value;
			}
		}

		/// <summary>
		/// Gets or sets an arbitrary object value that can be stored together with the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(30)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewCell.Tag);
			}
			set
			{
				// The host handle is stored unwrapped, so the plain Tag getter returns the native
				// object. The Tag_ getter wraps it again as a new handle.
				_DataGridViewCell.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		///  Gets or sets the cell's ToolTip text.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(31)]
		public string ToolTipText
		{
			get
			{
				return _DataGridViewCell.ToolTipText;
			}
			set
			{
				_DataGridViewCell.ToolTipText = value;
			}
		}

		/// <summary>
		///  Gets or sets the value of the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(32)]
		public object Value
		{
			get
			{
				return _DataGridViewCell.Value;
			}
			set
			{
				_DataGridViewCell.Value = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(33)]
		public ClrObject Value_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewCell.Value);
			}
			set
			{
				// The handle is unwrapped before being stored, so that the grid receives the
				// native value rather than the host handle.
				_DataGridViewCell.Value = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		///  Gets or sets the data type of a value in the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(34)]
		public Type ValueType
		{
			get
			{
				return (Type)_DataGridViewCell.ValueType;
			}
			set
			{
				_DataGridViewCell.ValueType = (Type)value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the cell is in the displayed area of the <see cref="T:System.Windows.Forms.DataGridView"/>.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(35)]
		public Boolean Visible
		{
			get
			{
				return _DataGridViewCell.Visible;
			}
		}

		/// <summary>
		/// Gets a bitwise combination of <see cref="T:System.Windows.Forms.DataGridViewElementStates"/> values that apply to the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(36)]
		public System.Windows.Forms.DataGridViewElementStates State
		{
			get
			{
				return _DataGridViewCell.State;
			}
		}
		#endregion
		#region public property(ReadOnly)
		/// <summary>
		///  Gets the System.Windows.Forms.DataGridView instance assigned
		/// to this DataGridViewElement.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(37)]
		public DataGridView DataGridView
		{
			get
			{
				return _DataGridViewCell.DataGridView;
			}
		}
		#endregion
		#region public method
		/// <summary>
		///  When overridden in a derived class, alters the System.Drawing.Rectangle
		///   representing the dimensions of the cell border.
		/// </summary>
		/// <param name="dataGridViewAdvancedBorderStyleInput">A System.Windows.Forms.DataGridViewAdvancedBorderStyle containing
		///   the input border style.
		/// </param>
		/// <param name="dataGridViewAdvancedBorderStylePlaceholder">A System.Windows.Forms.DataGridViewAdvancedBorderStyle representing
		///   the default border style.
		/// </param>
		/// <param name="singleVerticalBorderAdded">true to add a single vertical border to the ;false to let the default border
		///   override the vertical border width.
		///   to represent the cell border.
		/// </param>
		/// <param name="singleHorizontalBorderAdded">true to add a single vertical border to the to represent the cell border.
		///   ;false to let the default border override the horizontal border width.
		/// </param>
		/// <param name="isFirstDisplayedColumn">true to represent the cell is in the first displayed column;false otherwise.
		/// </param>
		/// <param name="isFirstDisplayedRow">true to represent the cell is in the first displayed column;false otherwise.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(38)]
		public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput,
			DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder,
			bool singleVerticalBorderAdded,
			bool singleHorizontalBorderAdded,
			bool isFirstDisplayedColumn,
			bool isFirstDisplayedRow)
		{
			return _DataGridViewCell.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput,
				dataGridViewAdvancedBorderStylePlaceholder,
				singleVerticalBorderAdded,
				singleHorizontalBorderAdded,
				isFirstDisplayedColumn,
				isFirstDisplayedRow);
		}

		/// <summary>
		///  Creates an exact copy of this cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(39)]
		public object Clone()
		{
			// The clone is a new native cell, returned unwrapped. Use Clone_ to get a host handle
			// instead.
			return _DataGridViewCell.Clone();
		}

		/// <summary>
		/// Creates an exact copy of this cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(40)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_DataGridViewCell.Clone());
		}

		/// <summary>
		///  Detaches the editing control from the cell.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(41)]
		public void DetachEditingControl()
		{
			_DataGridViewCell.DetachEditingControl();
		}

		/// <summary>
		///  Releases the unmanaged resources used by the DataGridViewElement.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(42)]
		public void Dispose()
		{
			// Disposes the native cell. The wrapper stays usable only as far as the disposed cell
			// allows.
			_DataGridViewCell.Dispose();
		}

		/// <summary>
		///  Gets a cell's content bounds given its row index.
		///   Gets a cell's content bounds given its row index.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		[global::System.Runtime.InteropServices.DispId(43)]
		public Rectangle GetContentBounds(int rowIndex)
		{
			// The row index is needed because a shared cell has no row of its own. Use the index
			// of the row being asked about.
			return _DataGridViewCell.GetContentBounds(rowIndex);
		}

		/// <summary>
		///  Gets an edited formatted value of the cell given its row index.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		/// <param name="context">  A bitwise combination of <see cref="T:System.Windows.Forms.DataGridViewDataErrorContexts"/> values that
		///   specifies the round the edited formatted value will be used.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(44)]
		public Object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			// As with the other row-indexed members, the index selects the row when the cell is
			// shared.
			return _DataGridViewCell.GetEditedFormattedValue(rowIndex, context);
		}

		/// <summary>
		///  Gets an edited formatted value of the cell given its row index.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		/// <param name="context">  A bitwise combination of <see cref="T:System.Windows.Forms.DataGridViewDataErrorContexts"/> values that
		///   specifies the round the edited formatted value will be used.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(45)]
		public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return ClrUtils.AsClrObject(_DataGridViewCell.GetEditedFormattedValue(rowIndex, context));
		}

		/// <summary>
		/// Gets the shortcut menu of the cell given its row index.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		[global::System.Runtime.InteropServices.DispId(46)]
		public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
		{
			return (ContextMenuStrip)_DataGridViewCell.GetInheritedContextMenuStrip(rowIndex);
		}

		/// <summary>
		/// Gets a InheritedState of the cell given its row index.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		[global::System.Runtime.InteropServices.DispId(47)]
		public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
		{
			return _DataGridViewCell.GetInheritedState(rowIndex);
		}

		/// <summary>
		/// Gets a InheritedStyle of the cell given its row index.
		/// </summary>
		/// <param name="inheritedCellStyle">A System.Windows.Forms.DataGridViewCellStyle representing the inherited cell style.
		/// </param>
		/// <param name="rowIndex">The row index of the cell.</param>
		/// <param name="includeColors">true to include colors in the inherited style;false otherwise.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(48)]
		public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle,
			int rowIndex,
			bool includeColors)
		{
			return (DataGridViewCellStyle)_DataGridViewCell.GetInheritedStyle(inheritedCellStyle,
				rowIndex,
				includeColors);
		}

		/// <summary>
		/// Prepares the currently selected cell for editing.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		/// <param name="initialFormattedValue">The initial formatted value of the cell.</param>
		/// <param name="dataGridViewCellStyle">A System.Windows.Forms.DataGridViewCellStyle representing the inherited cell style.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(49)]
		public void InitializeEditingControl(int rowIndex,
			object initialFormattedValue,
			DataGridViewCellStyle dataGridViewCellStyle)
		{
			// This overload also passes the value through UnwrapObject, so it accepts either a
			// native object or a handle that the host passed in as an object.
			_DataGridViewCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}

		/// <summary>
		/// Prepares the currently selected cell for editing.
		/// </summary>
		/// <param name="rowIndex">The row index of the cell.</param>
		/// <param name="initialFormattedValue">The initial formatted value of the cell.</param>
		/// <param name="dataGridViewCellStyle">A System.Windows.Forms.DataGridViewCellStyle representing the inherited cell style.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(50)]
		public void InitializeEditingControl(int rowIndex,
			ClrObject initialFormattedValue,
			DataGridViewCellStyle dataGridViewCellStyle)
		{
			// This overload takes a host handle and unwraps it to the native value before the grid
			// sees it.
			_DataGridViewCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}

		/// <summary>
		///  When overridden in a derived class, returns a value indicating whether
		///   the value of cell should be updated based on a given key being pressed.
		/// </summary>
		/// <param name="e">A System.Windows.Forms.KeyEventArgs that represents the event.</param>
		[global::System.Runtime.InteropServices.DispId(51)]
		public bool KeyEntersEditMode(KeyEventArgs e)
		{
			return _DataGridViewCell.KeyEntersEditMode((System.Windows.Forms.KeyEventArgs)e);
		}

		/// <summary>
		/// Parses the given formatted value and returns an actual value.
		/// </summary>
		/// <param name="formattedValue">An Object that represents the given formatted value.</param>
		/// <param name="cellStyle">A System.Windows.Forms.DataGridViewCellStyle representing the given cell style.</param>
		/// <param name="formattedValueTypeConverter">A System.ComponentModel.TypeConverter representing the source type converter.</param>
		/// <param name="valueTypeConverter">A System.ComponentModel.TypeConverter representing the destination type converter.</param>
		[global::System.Runtime.InteropServices.DispId(52)]
		public Object ParseFormattedValue(
			Object formattedValue,
			DataGridViewCellStyle cellStyle,
			VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter,
			VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			// The formatted value is unwrapped before parsing. The converters and the style are
			// cast to their native types, and the parsed value comes back native.
			return _DataGridViewCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter);
		}

		/// <summary>
		/// Parses the given formatted value and returns an actual value.
		/// </summary>
		/// <param name="formattedValue">An Object that represents the given formatted value.</param>
		/// <param name="cellStyle">A System.Windows.Forms.DataGridViewCellStyle representing the given cell style.</param>
		/// <param name="formattedValueTypeConverter">A System.ComponentModel.TypeConverter representing the source type converter.</param>
		/// <param name="valueTypeConverter">A System.ComponentModel.TypeConverter representing the destination type converter.</param>
		[global::System.Runtime.InteropServices.DispId(53)]
		public ClrObject ParseFormattedValue(
			ClrObject formattedValue,
			DataGridViewCellStyle cellStyle,
			VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter,
			VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			// Same as the overload above, but the parsed result is wrapped as a host handle.
			return ClrUtils.AsClrObject(_DataGridViewCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter));
		}

		/// <summary>
		/// Positions the control used for editing a cell in the <see cref="T:System.Windows.Forms.DataGridView"/>.
		/// </summary>
		/// <param name="setLocation">true to set the location of the editing control;false otherwise.</param>
		/// <param name="setSize">true to set the size of the editing control;false otherwise.</param>
		/// <param name="cellBounds">The bounds of the cell.</param>
		/// <param name="cellClip">The cell clip bounds.</param>
		/// <param name="cellStyle">A <see cref="T:System.Windows.Forms.DataGridViewCellStyle"/> that represents the cell's style.</param>
		/// <param name="singleVerticalBorderAdded">true to indicate the control should add a single vertical border;Otherwise false to allow the remaining cell border to override the right edge of the editing control.</param>
		/// <param name="singleHorizontalBorderAdded">true to indicate the control should add a single horizontal border;Otherwise false to allow the remaining cell border to override the bottom edge of the editing control.</param>
		/// <param name="isFirstDisplayedColumn">true if the cell is in the first displayed column;Otherwise false.</param>
		/// <param name="isFirstDisplayedRow">true if the cell is in the first displayed column;Otherwise false.</param>
		[global::System.Runtime.InteropServices.DispId(54)]
		public void PositionEditingControl(bool setLocation,
			bool setSize,
			Rectangle cellBounds,
			Rectangle cellClip,
			DataGridViewCellStyle cellStyle,
			bool singleVerticalBorderAdded,
			bool singleHorizontalBorderAdded,
			bool isFirstDisplayedColumn,
			bool isFirstDisplayedRow)
		{
			_DataGridViewCell.PositionEditingControl(setLocation,
				setSize,
				(System.Drawing.Rectangle)cellBounds,
				(System.Drawing.Rectangle)cellClip,
				(System.Windows.Forms.DataGridViewCellStyle)cellStyle,
				singleVerticalBorderAdded,
				singleHorizontalBorderAdded,
				isFirstDisplayedColumn,
				isFirstDisplayedRow);
		}

		/// <summary>
		/// Gets a value indicating the bounds of the editing panel.
		/// </summary>
		/// <param name="cellBounds">The bounds of the cell.</param>
		/// <param name="cellClip">The cell clip bounds.</param>
		/// <param name="cellStyle">A <see cref="T:System.Windows.Forms.DataGridViewCellStyle"/> that represents the cell's style.</param>
		/// <param name="singleVerticalBorderAdded">true to indicate the control should add a single vertical border;Otherwise false to allow the remaining cell border to override the right edge of the editing control.</param>
		/// <param name="singleHorizontalBorderAdded">true to indicate the control should add a single horizontal border;Otherwise false to allow the remaining cell border to override the bottom edge of the editing control.</param>
		/// <param name="isFirstDisplayedColumn">true if the cell is in the first displayed column;Otherwise false.</param>
		/// <param name="isFirstDisplayedRow">true if the cell is in the first displayed column;Otherwise false.</param>
		[global::System.Runtime.InteropServices.DispId(55)]
		public Rectangle PositionEditingPanel(Rectangle cellBounds,
			Rectangle cellClip,
			DataGridViewCellStyle cellStyle,
			bool singleVerticalBorderAdded,
			bool singleHorizontalBorderAdded,
			bool isFirstDisplayedColumn,
			bool isFirstDisplayedRow)
		{
			return _DataGridViewCell.PositionEditingPanel((System.Drawing.Rectangle)cellBounds,
				(System.Drawing.Rectangle)cellClip,
				(System.Windows.Forms.DataGridViewCellStyle)cellStyle,
				singleVerticalBorderAdded,
				singleHorizontalBorderAdded,
				isFirstDisplayedColumn,
				isFirstDisplayedRow);
		}

		/// <summary>
		/// Returns a value that represents the current object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(56)]
		public override string ToString()
		{
			return _DataGridViewCell.ToString();
		}

		/// <summary>
		///  Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		[global::System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(Object obj)
		{
			// Equality is decided by the native cell, after unwrapping any host handle. Two
			// wrappers around the same native cell therefore compare equal, while this wrapper
			// compared with a bare wrapper object depends on what UnwrapObject returns for it.
			return _DataGridViewCell.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///  Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		[global::System.Runtime.InteropServices.DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewCell.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///  Returns a hash code value that is suitable for use in hashing algorithms
		/// and data structures such as a hash table.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode()
		{
			// Hashes the native cell so that the hash code stays consistent with Equals, which
			// also compares native cells. Wrappers of the same cell must produce the same hash.
			return _DataGridViewCell.GetHashCode();
		}

		/// <summary>
		/// Returns this object as a DataGridViewElement type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(60)]
		public DataGridViewElement AsDataGridViewElement()
		{
			// Returns a new wrapper around the same native cell, viewed as an element. No copy is
			// made.
			return ClrUtils.Wrap<DataGridViewElement>(_DataGridViewCell);
		}

		/// <summary>
		/// Returns this object as a ICloneable type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(61)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_DataGridViewCell);
		}

		/// <summary>
		/// Returns this object as a IDisposable type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(62)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DataGridViewCell);
		}
		#endregion
		#region IClrObject 成员
		[global::System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType so a host that asks for the type sees the native cell's type,
			// for example a text box cell subclass, rather than this wrapper class.
			return _DataGridViewCell.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(64)]
		public Type GetWrappedType()
		{
			// Reports the wrapper's own runtime type, not the wrapped cell's. The base call is
			// needed because this class hides GetType with the native object's type.
			return base.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(65)]
		public object Unwrap()
		{
			// Returns the exact native instance rather than a copy. Changes made through it show
			// in this wrapper.
			return _DataGridViewCell;
		}

		[global::System.Runtime.InteropServices.DispId(66)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewCell);
		}

		[global::System.Runtime.InteropServices.DispId(67)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewCell);
		}
		#endregion
	}

	/// <summary>
	/// Wraps a native grid row for a scripting or COM host. It follows the same wrapping and null
	/// rules as the cell wrapper.
	/// </summary>
	public class DataGridViewRow : IClrObject
	{
		#region implicit operator
		/// <summary>
		/// This is the only state the wrapper holds. Every member forwards to this native row.
		/// </summary>
		private System.Windows.Forms.DataGridViewRow _DataGridViewRow;

		/// <summary>
		/// Stores the native row as given, without a null check. The implicit conversion operators
		/// are the null-preserving way in.
		/// </summary>
		public DataGridViewRow(System.Windows.Forms.DataGridViewRow dataGridViewRow)
		{
			_DataGridViewRow = dataGridViewRow;
		}

		/// <summary>
		/// Creates a new detached native row that belongs to no grid yet. Call CreateCells before
		/// adding it to a grid so that its cells match the grid's columns.
		/// </summary>
		public DataGridViewRow()
		{
			_DataGridViewRow = new System.Windows.Forms.DataGridViewRow();
		}

		/// <summary>
		/// Unwraps the band to a native row. The band must really wrap a row, since a column band
		/// cannot be converted.
		/// </summary>
		public DataGridViewRow(DataGridViewBand datagridviewband)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRow>(datagridviewband))
		{
		}

		/// <summary>
		/// A null native row maps to a null wrapper. Each call allocates a new wrapper.
		/// </summary>
		public static implicit operator DataGridViewRow(System.Windows.Forms.DataGridViewRow dataGridViewRow)
		{
			if (dataGridViewRow != null)
			{
				return new DataGridViewRow(dataGridViewRow);
			}
			return null;
		}

		/// <summary>
		/// A null wrapper maps to a null native row.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewRow(DataGridViewRow dataGridViewRow)
		{
			if (dataGridViewRow != null)
			{
				return dataGridViewRow._DataGridViewRow;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the handle holds something other than a row. A
		/// null handle yields null.
		/// </summary>
		public static implicit operator DataGridViewRow(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DataGridViewRow((System.Windows.Forms.DataGridViewRow)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Each conversion produces a fresh host handle for the same native row.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewRow dataGridViewRow)
		{
			if (dataGridViewRow != null)
			{
				return ClrUtils.AsClrObject(dataGridViewRow._DataGridViewRow);
			}
			return null;
		}
		#endregion

		#region public property
		/// <summary>
		///  Gets the System.Windows.Forms.AccessibleObject assigned to this System.Windows.Forms.DataGridViewRow.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return _DataGridViewRow.AccessibilityObject;
			}
		}

		/// <summary>
		///  Gets the collection of cells that populate the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		public DataGridViewCellCollection Cells
		{
			get
			{
				return _DataGridViewRow.Cells;
			}
		}

		/// <summary>
		///  Gets or sets the shortcut menu to be used when the user right-clicks the row header area away from any particular cell in the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return _DataGridViewRow.ContextMenuStrip;
			}
			set
			{
				_DataGridViewRow.ContextMenuStrip = (ContextMenuStrip)value;
			}
		}

		/// <summary>
		///  Gets the object from the underlying data source used to populate this row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public object DataBoundItem
		{
			get
			{
				return _DataGridViewRow.DataBoundItem;
			}
		}

		/// <summary>
		/// Gets the object from the underlying data source used to populate this row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(4)]
		public ClrObject DataBoundItem_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewRow.DataBoundItem);
			}
		}

		/// <summary>
		///  Gets or sets the style applied to cells in the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		public DataGridViewCellStyle DefaultCellStyle
		{
			get
			{
				return (DataGridViewCellStyle)_DataGridViewRow.DefaultCellStyle;
			}
			set
			{
				_DataGridViewRow.DefaultCellStyle = (DataGridViewCellStyle)value;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the row is in the displayed area of the associated System.Windows.Forms.DataGridView.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		public bool Displayed
		{
			get
			{
				return _DataGridViewRow.Displayed;
			}
		}

		/// <summary>
		/// Gets or sets the height of the divider between rows.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(7)]
		public int DividerHeight
		{
			get
			{
				return _DataGridViewRow.DividerHeight;
			}
			set
			{
				_DataGridViewRow.DividerHeight = value;
			}
		}

		/// <summary>
		/// Gets or sets the text for a row error.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(8)]
		public string ErrorText
		{
			get
			{
				return _DataGridViewRow.ErrorText;
			}
			set
			{
				_DataGridViewRow.ErrorText = value;
			}
		}

		/// <summary>
		///  Gets or sets a value indicating whether the row is frozen.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public bool Frozen
		{
			get
			{
				return _DataGridViewRow.Frozen;
			}
			set
			{
				_DataGridViewRow.Frozen = value;
			}
		}

		/// <summary>
		///  Gets or sets the row header cell that displays header information and row error icons.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(10)]
		public DataGridViewRowHeaderCell HeaderCell
		{
			get
			{
				return (DataGridViewRowHeaderCell)_DataGridViewRow.HeaderCell;
			}
			set
			{
				_DataGridViewRow.HeaderCell = (DataGridViewRowHeaderCell)value;
			}
		}

		/// <summary>
		///  Gets or sets the row height.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(11)]
		public int Height
		{
			get
			{
				return _DataGridViewRow.Height;
			}
			set
			{
				_DataGridViewRow.Height = value;
			}
		}

		/// <summary>
		///  Gets a cumulative cell style corresponding to all the styles applied to this row,
		/// the row's parent control and its containing row and column.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		public DataGridViewCellStyle InheritedStyle
		{
			get
			{
				return (DataGridViewCellStyle)_DataGridViewRow.InheritedStyle;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the row is the row for new records.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(13)]
		public bool IsNewRow
		{
			get
			{
				return _DataGridViewRow.IsNewRow;
			}
		}

		/// <summary>
		/// Gets or sets the minimum row height.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(14)]
		public int MinimumHeight
		{
			get
			{
				return _DataGridViewRow.MinimumHeight;
			}
			set
			{
				_DataGridViewRow.MinimumHeight = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the row's cells are read-only.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(15)]
		public bool ReadOnly
		{
			get
			{
				return _DataGridViewRow.ReadOnly;
			}
			set
			{
				_DataGridViewRow.ReadOnly = value;
			}
		}

		/// <summary>
		/// Gets or sets a value controlling whether the user can drag the border of the row header to resize the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(16)]
		public System.Windows.Forms.DataGridViewTriState Resizable
		{
			get
			{
				return _DataGridViewRow.Resizable;
			}
			set
			{
				_DataGridViewRow.Resizable = value;
			}
		}

		/// <summary>
		///  Gets or sets a value indicating whether the row is selected.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(17)]
		public bool Selected
		{
			get
			{
				return _DataGridViewRow.Selected;
			}
			set
			{
				_DataGridViewRow.Selected = value;
			}
		}

		/// <summary>
		/// Gets a bitwise combination of DataGridViewElementStates values that apply to the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(18)]
		public System.Windows.Forms.DataGridViewElementStates State
		{
			get
			{
				return _DataGridViewRow.State;
			}
		}

		/// <summary>
		///  Gets or sets a value indicating whether the row is in the visible row area of
		/// its containing System.Windows.Forms.DataGridView control.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(19)]
		public bool Visible
		{
			get
			{
				return _DataGridViewRow.Visible;
			}
			set
			{
				_DataGridViewRow.Visible = value;
			}
		}
		#endregion
		#region public property (ReadOnly)
		/// <summary>
		///  Gets or sets the default type of the header cell for this System.Windows.Forms.DataGridViewRow.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(20)]
		public Type DefaultHeaderCellType
		{
			get
			{
				return (Type)_DataGridViewRow.DefaultHeaderCellType;
			}
			set
			{
				_DataGridViewRow.DefaultHeaderCellType = (Type)value;
			}
		}

		/// <summary>
		///  Gets a value indicating whether this System.Windows.Forms.DataGridViewRow
		/// or its containing column has a default cell style.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(21)]
		public bool HasDefaultCellStyle
		{
			get
			{
				return _DataGridViewRow.HasDefaultCellStyle;
			}
		}

		/// <summary>
		///  Gets the zero-based index of the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(22)]
		public int Index
		{
			get
			{
				return _DataGridViewRow.Index;
			}
		}

		/// <summary>
		///  Gets or sets an arbitrary object value that can be stored together with the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(23)]
		public object Tag
		{
			get
			{
				return _DataGridViewRow.Tag;
			}
			set
			{
				_DataGridViewRow.Tag = value;
			}
		}

		/// <summary>
		///  Gets or sets an arbitrary object value that can be stored together with the row.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(24)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(_DataGridViewRow.Tag);
			}
			set
			{
				// The host handle is stored unwrapped, so the plain Tag getter returns the native
				// object.
				_DataGridViewRow.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// Gets the DataGridView that the DataGridViewRow belongs to.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(25)]
		public DataGridView DataGridView
		{
			get
			{
				return _DataGridViewRow.DataGridView;
			}
		}
		#endregion
		#region public method
		/// <summary>
		/// Alters the <see cref="T:System.Windows.Forms.DataGridViewAdvancedBorderStyle"/> representing the dimensions of the row header border.
		/// </summary>
		/// <param name="dataGridViewAdvancedBorderStyleInput">The input border style.</param>
		/// <param name="dataGridViewAdvancedBorderStylePlaceholder">The default border style.</param>
		/// <param name="singleVerticalBorderAdded">true to the border is drawn in single-pixel-wide vertical lines.</param>
		/// <param name="singleHorizontalBorderAdded">true to the border is drawn in single-pixel-wide horizontal lines.</param>
		/// <param name="isFirstDisplayedRow">true to the border is drawn for the first displayed row.</param>
		/// <param name="isLastVisibleRow">true to the border is drawn for the last visible row.</param>
		[global::System.Runtime.InteropServices.DispId(26)]
		public DataGridViewAdvancedBorderStyle AdjustRowHeaderBorderStyle(
			DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput,
			DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder,
			bool singleVerticalBorderAdded,
			bool singleHorizontalBorderAdded,
			bool isFirstDisplayedRow,
			bool isLastVisibleRow)
		{
			return _DataGridViewRow.AdjustRowHeaderBorderStyle(dataGridViewAdvancedBorderStyleInput,
				dataGridViewAdvancedBorderStylePlaceholder,
				singleVerticalBorderAdded,
				singleHorizontalBorderAdded,
				isFirstDisplayedRow,
				isLastVisibleRow);
		}

		/// <summary>
		///  Creates an exact copy of this row and all of its cells.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(27)]
		public object Clone()
		{
			// The clone is a new native row that includes copies of its cells, returned unwrapped.
			return _DataGridViewRow.Clone();
		}

		/// <summary>
		///  Creates an exact copy of this row and all of its cells.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(28)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_DataGridViewRow.Clone());
		}

		/// <summary>
		/// Initializes the specified <see cref="T:System.Windows.Forms.DataGridView"/>.
		/// </summary>
		/// <param name="dataGridView">A System.Windows.Forms.DataGridView to use in creating cells.</param>
		[global::System.Runtime.InteropServices.DispId(29)]
		public void CreateCells(DataGridView dataGridView)
		{
			_DataGridViewRow.CreateCells((System.Windows.Forms.DataGridView)dataGridView);
		}

		/// <summary>
		/// Initializes the specified <see cref="T:System.Windows.Forms.DataGridView"/> and uses it to populate the row's cell values.
		/// </summary>
		/// <param name="dataGridView">A System.Windows.Forms.DataGridView used to initialize the row.</param>
		/// <param name="values">
		/// An array of objects to use as cell values. Any objects that are not DataGridViewCell objects are used to set the Value property of
		/// a new cell that is the same type as the corresponding template cell in the DataGridView.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(30)]
		public void CreateCells(DataGridView dataGridView,
			ObjectArray values)
		{
			// The host array is converted to a native object array. Entries that are not cells
			// become the Value of a new cell cloned from the matching column template.
			_DataGridViewRow.CreateCells((System.Windows.Forms.DataGridView)dataGridView, (Object[])values);
		}

		/// <summary>
		/// Gets the shortcut menu for the specified row.
		/// </summary>
		/// <param name="rowIndex">The index of the row.</param>
		[global::System.Runtime.InteropServices.DispId(31)]
		public ContextMenuStrip GetContextMenuStrip(int rowIndex)
		{
			// The index matters for shared rows, whose own Index does not identify a single row.
			return (ContextMenuStrip)_DataGridViewRow.GetContextMenuStrip(rowIndex);
		}

		/// <summary>
		/// Gets the error description text for the specified row.
		/// </summary>
		/// <param name="rowIndex">The index of the row.</param>
		[global::System.Runtime.InteropServices.DispId(32)]
		public string GetErrorText(int rowIndex)
		{
			return _DataGridViewRow.GetErrorText(rowIndex);
		}

		/// <summary>
		/// Gets a <see cref="T:System.Windows.Forms.DataGridViewAutoSizeRowMode"/> value indicating the preferred cell height.
		/// </summary>
		/// <param name="rowIndex">The index of the row.</param>
		/// <param name="autoSizeRowMode">A DataGridViewAutoSizeRowMode that specifies shrink or grow behavior.</param>
		/// <param name="fixedWidth">true to account for the resized width of the column when calculating the preferred row height;</param>
		[global::System.Runtime.InteropServices.DispId(33)]
		public int GetPreferredHeight(int rowIndex,
			System.Windows.Forms.DataGridViewAutoSizeRowMode autoSizeRowMode,
			bool fixedWidth)
		{
			return _DataGridViewRow.GetPreferredHeight(rowIndex, autoSizeRowMode, fixedWidth);
		}

		/// <summary>
		/// Gets a bitwise combination of System.Windows.Forms.DataGridViewElementStates values that apply to a particular row.
		/// </summary>
		/// <param name="rowIndex">The index of the row.</param>
		[global::System.Runtime.InteropServices.DispId(34)]
		public System.Windows.Forms.DataGridViewElementStates GetState(int rowIndex)
		{
			// The index matters for shared rows, whose own Index does not identify a single row.
			return _DataGridViewRow.GetState(rowIndex);
		}

		/// <summary>
		/// Sets the cells in the row to the specified values.
		/// </summary>
		/// <param name="values">
		/// An array of objects to use as cell values. Any objects that are not of type DataGridViewCell
		/// are used to set the Value property of a new cell that is the same type as the corresponding template
		/// cell in the DataGridView instance if setting the cell values was successful.
		/// </param>
		[global::System.Runtime.InteropServices.DispId(35)]
		public bool SetValues(ObjectArray values)
		{
			// Returns false when not every value could be assigned, for example when more values
			// are given than the row has cells.
			return _DataGridViewRow.SetValues((Object[])values);
		}

		/// <summary>
		/// Returns a value that represents the current object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
			return _DataGridViewRow.ToString();
		}

		/// <summary>
		///  Releases the unmanaged resources used by the DataGridViewElement.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(37)]
		public void Dispose()
		{
			// Disposes the native row. Other wrappers around the same row see the disposed row
			// too.
			_DataGridViewRow.Dispose();
		}

		/// <summary>
		///  Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		[global::System.Runtime.InteropServices.DispId(38)]
		public override bool Equals(Object obj)
		{
			// Equality is decided by the native row, after unwrapping any host handle. Two
			// wrappers around the same native row therefore compare equal.
			return _DataGridViewRow.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///  Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		[global::System.Runtime.InteropServices.DispId(39)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewRow.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///  Returns a hash code value that is suitable for use in hashing algorithms
		/// and data structures such as a hash table.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(40)]
		public override int GetHashCode()
		{
			// Hashes the native row so that the hash code stays consistent with Equals. Wrappers
			// of the same row must produce the same hash.
			return _DataGridViewRow.GetHashCode();
		}

		/// <summary>
		/// Returns this object as a DataGridViewBand type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(41)]
		public DataGridViewBand AsDataGridViewBand()
		{
			// Returns a new wrapper around the same native row, viewed as a band. No copy is made.
			return ClrUtils.Wrap<DataGridViewBand>(_DataGridViewRow);
		}

		/// <summary>
		/// Returns this object as a ICloneable type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(42)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_DataGridViewRow);
		}

		/// <summary>
		/// Returns this object as a IDisposable type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(43)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DataGridViewRow);
		}
		#endregion
		#region IClrObject 成员
		[global::System.Runtime.InteropServices.DispId(44)]
		public new Type GetType()
		{
			// Hides object.GetType so a host sees the native row's type rather than this wrapper
			// class.
			return _DataGridViewRow.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(45)]
		public Type GetWrappedType()
		{
			// Reports the wrapper's own runtime type, not the wrapped row's. The base call is
			// needed because this class hides GetType with the native object's type.
			return base.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(46)]
		public object Unwrap()
		{
			// Returns the exact native instance rather than a copy.
			return _DataGridViewRow;
		}

		[global::System.Runtime.InteropServices.DispId(47)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewRow);
		}

		[global::System.Runtime.InteropServices.DispId(48)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewRow);
		}
		#endregion
	}
}
