/*
 * Wraps a Windows Forms column header cell in a VallaRel type. Properties and methods forward to
 * one held toolkit cell, converting arguments into toolkit types on the way in and results into
 * VallaRel types on the way out. The constructors set that single private reference, and the
 * implicit operators move between the wrapper, the raw cell and ClrObject, turning null into null.
 * Members whose value is a plain object usually come in pairs: one passes the object through, and
 * a twin with a trailing underscore carries it as a ClrObject. Each member has its own dispatch
 * id.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Holds no state of its own beyond the wrapped cell, so the toolkit cell and its grid decide
	/// every value read through this class.
	/// </summary>
	public class DataGridViewColumnHeaderCell : IClrObject
	{
		/// <summary>
		/// Set only by the constructors and never reassigned. If a caller passes null to the first
		/// constructor, the first property or method that reads through this field throws
		/// NullReferenceException.
		/// </summary>
		private System.Windows.Forms.DataGridViewColumnHeaderCell _DataGridViewColumnHeaderCell;

		/// <summary>
		/// Stores the given reference without copying it. Two wrappers built over the same cell
		/// share it, so a change made through one shows through the other.
		/// </summary>
		public DataGridViewColumnHeaderCell(System.Windows.Forms.DataGridViewColumnHeaderCell dataGridViewColumnHeaderCell)
		{
			_DataGridViewColumnHeaderCell = dataGridViewColumnHeaderCell;
		}
		/// <summary>
		/// Creates a new toolkit cell that belongs to no grid yet. It starts out held only by this
		/// wrapper.
		/// </summary>
		public DataGridViewColumnHeaderCell()
		{
			_DataGridViewColumnHeaderCell = new System.Windows.Forms.DataGridViewColumnHeaderCell();
		}
		/// <summary>
		/// Asks ClrUtils.UnWrap for the column-header cell behind a general header-cell wrapper,
		/// then chains to the first constructor. Whatever UnWrap returns is stored as the wrapped
		/// cell.
		/// </summary>
		public DataGridViewColumnHeaderCell(VallaRel.Windows.Forms.DataGridViewHeaderCell datagridviewheadercell) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumnHeaderCell>(datagridviewheadercell))
		{
		}

		/// <summary>
		/// Maps null to null instead of building a wrapper around null. Each call builds a new
		/// wrapper, so converting the same cell twice gives two distinct wrapper objects.
		/// </summary>
		public static implicit operator VallaRel.Windows.Forms.DataGridViewColumnHeaderCell(System.Windows.Forms.DataGridViewColumnHeaderCell dataGridViewColumnHeaderCell)
		{
			if (dataGridViewColumnHeaderCell != null)
				return new VallaRel.Windows.Forms.DataGridViewColumnHeaderCell(dataGridViewColumnHeaderCell);
			return null;
		}

		/// <summary>
		/// Returns the held reference itself. A round trip from cell to wrapper and back yields the
		/// very same toolkit object.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewColumnHeaderCell(DataGridViewColumnHeaderCell dataGridViewColumnHeaderCell)
		{
			if (dataGridViewColumnHeaderCell != null)
				return dataGridViewColumnHeaderCell._DataGridViewColumnHeaderCell;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object unwrapped from the
		/// ClrObject is some other toolkit type.
		/// </summary>
		public static implicit operator Windows.Forms.DataGridViewColumnHeaderCell(ClrObject rObject)
		{
			if (rObject != null)
				return new Windows.Forms.DataGridViewColumnHeaderCell((System.Windows.Forms.DataGridViewColumnHeaderCell)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Goes through ClrUtils.AsClrObject on the inner cell, not on this wrapper, so the
		/// ClrObject carries the toolkit cell.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewColumnHeaderCell dataGridViewColumnHeaderCell)
		{
			if (dataGridViewColumnHeaderCell != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dataGridViewColumnHeaderCell._DataGridViewColumnHeaderCell);
			return null;
		}

		
		/// <summary>
		/// Dispatch ids run without gaps from 0 here to 68 on the last member. A new member needs
		/// an unused number, because renumbering would change the ids already handed out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Windows.Forms.SortOrder SortGlyphDirection
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.SortGlyphDirection;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.SortGlyphDirection = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool Displayed
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Displayed;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Type FormattedValueType
		{
			get
			{
				// Converts through the conversion operator on VallaRel.Type. The same pattern
				// wraps every toolkit-typed result below.
				return (VallaRel.Type)this._DataGridViewColumnHeaderCell.FormattedValueType;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool Frozen
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Frozen;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool ReadOnly
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.ReadOnly;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.ReadOnly = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Resizable
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Resizable;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Selected
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Selected;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.Selected = value;
			}
		}

		/// <summary>
		/// The setter converts the VallaRel.Type back to System.Type through that type's conversion
		/// operator, the reverse of the getter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type ValueType
		{
			get
			{
				return (VallaRel.Type)this._DataGridViewColumnHeaderCell.ValueType;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.ValueType = (System.Type)value;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public bool Visible
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Visible;
			}
		}

		/// <summary>
		/// The wrapper type comes from the conversion operator on
		/// VallaRel.Windows.Forms.AccessibleObject, so what a null result becomes depends on that
		/// operator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
		{
			get
			{
				return (VallaRel.Windows.Forms.AccessibleObject)this._DataGridViewColumnHeaderCell.AccessibilityObject;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int ColumnIndex
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.ColumnIndex;
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Drawing.Rectangle ContentBounds
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)this._DataGridViewColumnHeaderCell.ContentBounds;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return (VallaRel.Windows.Forms.ContextMenuStrip)this._DataGridViewColumnHeaderCell.ContextMenuStrip;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
			}
		}

		/// <summary>
		/// Returns the raw object. The underscore twin that follows returns the same value wrapped
		/// by ClrUtils.AsClrObject, for callers that work in ClrObject terms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object DefaultNewRowValue
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.DefaultNewRowValue;
			}
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject DefaultNewRowValue_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.DefaultNewRowValue);
			}
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object EditedFormattedValue
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.EditedFormattedValue;
			}
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject EditedFormattedValue_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.EditedFormattedValue);
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type EditType
		{
			get
			{
				return (VallaRel.Type)this._DataGridViewColumnHeaderCell.EditType;
			}
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Drawing.Rectangle ErrorIconBounds
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)this._DataGridViewColumnHeaderCell.ErrorIconBounds;
			}
		}

		[System.Runtime.InteropServices.DispId(19)]
		public string ErrorText
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.ErrorText;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.ErrorText = value;
			}
		}

		[System.Runtime.InteropServices.DispId(20)]
		public object FormattedValue
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.FormattedValue;
			}
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject FormattedValue_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.FormattedValue);
			}
		}

		[System.Runtime.InteropServices.DispId(22)]
		public bool HasStyle
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.HasStyle;
			}
		}

		/// <summary>
		/// The flags pass through as the toolkit enum, with no VallaRel conversion, as do State and
		/// GetInheritedState below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public System.Windows.Forms.DataGridViewElementStates InheritedState
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.InheritedState;
			}
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Windows.Forms.DataGridViewCellStyle InheritedStyle
		{
			get
			{
				return (VallaRel.Windows.Forms.DataGridViewCellStyle)this._DataGridViewColumnHeaderCell.InheritedStyle;
			}
		}

		[System.Runtime.InteropServices.DispId(25)]
		public bool IsInEditMode
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.IsInEditMode;
			}
		}

		/// <summary>
		/// OwningColumn and OwningRow are read from the toolkit cell each time, so they reflect the
		/// grid's current layout, not a snapshot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Windows.Forms.DataGridViewColumn OwningColumn
		{
			get
			{
				return (VallaRel.Windows.Forms.DataGridViewColumn)this._DataGridViewColumnHeaderCell.OwningColumn;
			}
		}

		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.Windows.Forms.DataGridViewRow OwningRow
		{
			get
			{
				return (VallaRel.Windows.Forms.DataGridViewRow)this._DataGridViewColumnHeaderCell.OwningRow;
			}
		}

		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				return (VallaRel.Drawing.Size)this._DataGridViewColumnHeaderCell.PreferredSize;
			}
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int RowIndex
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.RowIndex;
			}
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return (VallaRel.Drawing.Size)this._DataGridViewColumnHeaderCell.Size;
			}
		}

		/// <summary>
		/// The getter and setter both convert through DataGridViewCellStyle's operators. The setter
		/// hands the toolkit style it gets back from that conversion to the cell.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Windows.Forms.DataGridViewCellStyle Style
		{
			get
			{
				return (VallaRel.Windows.Forms.DataGridViewCellStyle)this._DataGridViewColumnHeaderCell.Style;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.Style = (System.Windows.Forms.DataGridViewCellStyle)value;
			}
		}
		/// <summary>
		/// Tag and Tag_ read and write the same storage on the toolkit cell. Tag stores the given
		/// object unchanged, while Tag_ first unwraps the ClrObject, so the raw object is what Tag
		/// later returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public object Tag
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Tag;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.Tag = value;
			}
		}

		[System.Runtime.InteropServices.DispId(33)]
		public ClrObject Tag_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.Tag);
			}
			set
			{
				this._DataGridViewColumnHeaderCell.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispId(34)]
		public string ToolTipText
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.ToolTipText;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.ToolTipText = value;
			}
		}

		/// <summary>
		/// The setter stores the object as given. The object overloads of InitializeEditingControl
		/// and ParseFormattedValue, and Equals, pass their argument through UnwrapObject first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public object Value
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.Value;
			}
			set
			{
				this._DataGridViewColumnHeaderCell.Value = value;
			}
		}

		/// <summary>
		/// The getter wraps the current value in a new ClrObject on each read, and the setter
		/// unwraps the ClrObject before storing it on the toolkit cell.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public ClrObject Value_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.Value);
			}
			set
			{
				this._DataGridViewColumnHeaderCell.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispId(37)]
		public System.Windows.Forms.DataGridViewElementStates State
		{
			get
			{
				return this._DataGridViewColumnHeaderCell.State;
			}
		}

		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Windows.Forms.DataGridView DataGridView
		{
			get
			{
				return (VallaRel.Windows.Forms.DataGridView)this._DataGridViewColumnHeaderCell.DataGridView;
			}
		}
		/// <summary>
		/// Returns the toolkit clone without wrapping it. The clone is a separate cell that this
		/// wrapper does not track; wrap it again to use it through this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public object Clone()
		{
			return this._DataGridViewColumnHeaderCell.Clone();
		}

		[System.Runtime.InteropServices.DispId(40)]
		public ClrObject Clone_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.Clone());
		}

		/// <summary>
		/// rowIndex goes to the toolkit cell unchanged. Any range checks are the toolkit's, not
		/// this wrapper's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.Windows.Forms.ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
		{
			return (VallaRel.Windows.Forms.ContextMenuStrip)this._DataGridViewColumnHeaderCell.GetInheritedContextMenuStrip(rowIndex);
		}

		/// <summary>
		/// The incoming style is converted to a toolkit style and the returned toolkit style is
		/// converted back, so the caller gets a VallaRel wrapper either way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.Windows.Forms.DataGridViewCellStyle GetInheritedStyle(VallaRel.Windows.Forms.DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
		{
			return (VallaRel.Windows.Forms.DataGridViewCellStyle)this._DataGridViewColumnHeaderCell.GetInheritedStyle((System.Windows.Forms.DataGridViewCellStyle)inheritedCellStyle, rowIndex, includeColors);
		}

		/// <summary>
		/// The text comes from the toolkit cell, not from this wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public override string ToString()
		{
			return this._DataGridViewColumnHeaderCell.ToString();
		}

		[System.Runtime.InteropServices.DispId(44)]
		public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
		{
			return this._DataGridViewColumnHeaderCell.GetInheritedState(rowIndex);
		}

		/// <summary>
		/// Both border-style arguments are converted to toolkit types and the four flags pass as
		/// given. The toolkit result is converted back to the VallaRel border style.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(
			VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, 
			VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, 
			bool singleVerticalBorderAdded, 
			bool singleHorizontalBorderAdded, 
			bool isFirstDisplayedColumn, 
			bool isFirstDisplayedRow)
		{
			return (VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)this._DataGridViewColumnHeaderCell.AdjustCellBorderStyle(
				(System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStyleInput, 
				(System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStylePlaceholder, 
				singleVerticalBorderAdded, 
				singleHorizontalBorderAdded, 
				isFirstDisplayedColumn, 
				isFirstDisplayedRow);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void DetachEditingControl()
		{
			this._DataGridViewColumnHeaderCell.DetachEditingControl();
		}

		/// <summary>
		/// Disposes the wrapped toolkit cell. The wrapper keeps its reference afterwards, so later
		/// calls reach a disposed cell.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void Dispose()
		{
			this._DataGridViewColumnHeaderCell.Dispose();
		}

		[System.Runtime.InteropServices.DispId(48)]
		public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex)
		{
			return (VallaRel.Drawing.Rectangle)this._DataGridViewColumnHeaderCell.GetContentBounds(rowIndex);
		}

		/// <summary>
		/// The contexts flags pass through as the toolkit enum. The underscore twin below returns
		/// the same result wrapped as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return this._DataGridViewColumnHeaderCell.GetEditedFormattedValue(rowIndex, context);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.GetEditedFormattedValue(rowIndex, context));
		}

		/// <summary>
		/// Even this plain-object overload passes the value through UnwrapObject, so a caller may
		/// hand in either a raw object or a wrapped one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void InitializeEditingControl(int rowIndex, object initialFormattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
		{
			this._DataGridViewColumnHeaderCell.InitializeEditingControl(rowIndex, VallaRel.Common.ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}

		/// <summary>
		/// A ClrObject argument binds to this more specific overload instead of the object one;
		/// both end in the same toolkit call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
		{
			this._DataGridViewColumnHeaderCell.InitializeEditingControl(rowIndex, VallaRel.Common.ClrUtils.UnwrapObject(initialFormattedValue), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public bool KeyEntersEditMode(VallaRel.Windows.Forms.KeyEventArgs e)
		{
			return this._DataGridViewColumnHeaderCell.KeyEntersEditMode((System.Windows.Forms.KeyEventArgs)e);
		}

		/// <summary>
		/// Like InitializeEditingControl, the incoming formatted value is unwrapped. Both type
		/// converters are converted to their System.ComponentModel types before the toolkit parses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public object ParseFormattedValue(object formattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			return this._DataGridViewColumnHeaderCell.ParseFormattedValue(VallaRel.Common.ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter);
		}
		/// <summary>
		/// Differs from the overload above in its formatted-value parameter and return type; it
		/// also wraps the parsed result as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public ClrObject ParseFormattedValue(ClrObject formattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell.ParseFormattedValue(VallaRel.Common.ClrUtils.UnwrapObject(formattedValue), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter));
		}

		/// <summary>
		/// Returns nothing. Both rectangles and the style are converted to toolkit types, and the
		/// four layout flags pass straight through.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void PositionEditingControl(
			bool setLocation, 
			bool setSize, 
			VallaRel.Drawing.Rectangle cellBounds, 
			VallaRel.Drawing.Rectangle cellClip, 
			VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, 
			bool singleVerticalBorderAdded, 
			bool singleHorizontalBorderAdded, 
			bool isFirstDisplayedColumn, 
			bool isFirstDisplayedRow)
		{
			this._DataGridViewColumnHeaderCell.PositionEditingControl(
				setLocation, 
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
		/// Takes the same arguments as PositionEditingControl without its two set flags, and
		/// returns the toolkit rectangle converted to a VallaRel rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.Drawing.Rectangle PositionEditingPanel(
			VallaRel.Drawing.Rectangle cellBounds, 
			VallaRel.Drawing.Rectangle cellClip, 
			VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, 
			bool singleVerticalBorderAdded, 
			bool singleHorizontalBorderAdded, 
			bool isFirstDisplayedColumn, 
			bool isFirstDisplayedRow)
		{
			return (VallaRel.Drawing.Rectangle)this._DataGridViewColumnHeaderCell.PositionEditingPanel(
				(System.Drawing.Rectangle)cellBounds, 
				(System.Drawing.Rectangle)cellClip, 
				(System.Windows.Forms.DataGridViewCellStyle)cellStyle, 
				singleVerticalBorderAdded, 
				singleHorizontalBorderAdded, 
				isFirstDisplayedColumn, 
				isFirstDisplayedRow);
		}

		/// <summary>
		/// The outcome follows the toolkit cell's own Equals, applied to whatever UnwrapObject
		/// yields for the argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public override bool Equals(object obj)
		{
			return this._DataGridViewColumnHeaderCell.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(59)]
		public bool Equals(ClrObject obj)
		{
			return this._DataGridViewColumnHeaderCell.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped cell, so wrappers over the same cell hash alike, which keeps this
		/// consistent with the Equals overrides above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public override int GetHashCode()
		{
			return this._DataGridViewColumnHeaderCell.GetHashCode();
		}

		/// <summary>
		/// ClrUtils.Wrap presents the same toolkit cell through the general header-cell wrapper. No
		/// new cell is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Windows.Forms.DataGridViewHeaderCell AsDataGridViewHeaderCell()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.DataGridViewHeaderCell>(this._DataGridViewColumnHeaderCell);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._DataGridViewColumnHeaderCell);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._DataGridViewColumnHeaderCell);
		}

		/// <summary>
		/// Hides object.GetType with new and reports the wrapped cell's type. A call made through
		/// an object-typed reference still reaches Object.GetType and returns the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type)this._DataGridViewColumnHeaderCell.GetType();
		}

		/// <summary>
		/// base.GetType() gives the runtime type of this wrapper object, not of the toolkit cell.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Returns the same reference as the implicit conversion to the toolkit type, typed as
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public object Unwrap()
		{
			return this._DataGridViewColumnHeaderCell;
		}

		[System.Runtime.InteropServices.DispId(67)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._DataGridViewColumnHeaderCell);
		}

		[System.Runtime.InteropServices.DispId(68)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewColumnHeaderCell);
		}
	}
}
