/*
 * Wraps one native Windows Forms link cell so that code working in VallaRel types, including
 * late-bound callers using dispatch ids, can read and change it. Each wrapper holds a single
 * native cell in one field. Every property and method forwards to that cell, converting arguments
 * to native types on the way in and results to VallaRel types on the way out. Implicit operators
 * convert between the wrapper, the native cell and ClrObject. Members that return an untyped value
 * come in pairs: one returns the plain object and one, with a trailing underscore, returns it as a
 * ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;
using Drawing = VallaRel.Drawing;
using ComponentModel = VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{

	/// <summary>
	/// Declared against IClrObject; from Unwrap down to AsClrObject the members hand out the native
	/// cell or values taken from it, with GetWrappedType the one member that looks at the wrapper
	/// itself.
	/// </summary>
	public class DataGridViewLinkCell : IClrObject
	{
		/// <summary>
		/// The one native cell that every member reads or writes; it is assigned only in a
		/// constructor and never reassigned afterwards, so a wrapper stays bound to the same cell
		/// for its lifetime.
		/// </summary>
		System.Windows.Forms.DataGridViewLinkCell _DataGridViewLinkCell;

		/// <summary>
		/// Stores the reference it is given rather than a copy, so changes made through this
		/// wrapper appear on that cell and in any grid that already holds it.
		/// </summary>
		public DataGridViewLinkCell(
			System.Windows.Forms.DataGridViewLinkCell dataGridViewLinkCell)
		{
			_DataGridViewLinkCell = dataGridViewLinkCell;
		}

		/// <summary>
		/// Creates a fresh native link cell that belongs to no grid, so until it is added, members
		/// that depend on an owner, such as DataGridView, RowIndex and ColumnIndex, return the
		/// unattached values (null and -1).
		/// </summary>
		public DataGridViewLinkCell()
		{
			_DataGridViewLinkCell = new System.Windows.Forms.DataGridViewLinkCell();
		}

		/// <summary>
		/// Pulls the native cell out of the general VallaRel cell wrapper with UnWrap typed as a
		/// link cell, then chains to the wrapping constructor; the extraction finishes before this
		/// constructor's empty body runs.
		/// </summary>
		public DataGridViewLinkCell(DataGridViewCell datagridviewcell)
		: this(datagridviewcell.UnWrap<System.Windows.Forms.DataGridViewLinkCell>())
		{
		}

		/// <summary>
		/// Null maps to null, so a null native cell never becomes a wrapper. Any other cell gets a
		/// new wrapper on each conversion, so converting one cell twice gives two distinct wrappers
		/// that share the cell.
		/// </summary>
		public static implicit operator DataGridViewLinkCell
			(System.Windows.Forms.DataGridViewLinkCell dataGridViewLinkCell)
		{
			if (dataGridViewLinkCell != null)
			{
				return new DataGridViewLinkCell(dataGridViewLinkCell);
			}
			return null;
		}

		/// <summary>
		/// Returns the exact native instance the wrapper holds, or null for a null wrapper, so
		/// converting a cell to a wrapper and back yields the same cell.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewLinkCell
			(DataGridViewLinkCell dataGridViewLinkCell)
		{
			if (dataGridViewLinkCell != null)
			{
				return dataGridViewLinkCell._DataGridViewLinkCell;
			}
			return null;
		}



		/// <summary>
		/// Unwraps the ClrObject and casts the result directly to the native link cell; an object
		/// of any other type throws InvalidCastException instead of producing null.
		/// </summary>
		public static implicit operator DataGridViewLinkCell(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DataGridViewLinkCell((System.Windows.Forms.DataGridViewLinkCell)rObject.UnwrapObject());
			}
			return null;
		}


		/// <summary>
		/// Calls AsClrObject on the native cell rather than on this wrapper, so the ClrObject is
		/// built from the native cell.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewLinkCell dataGridViewLinkCell)
		{
			if (dataGridViewLinkCell != null)
			{
				return dataGridViewLinkCell._DataGridViewLinkCell.AsClrObject();
			}
			return null;
		}

		#region interface DataGridViewLinkCell

		/// <summary>
		/// Dispatch ids run from 0 through 74 in declaration order, one per member, and overloads
		/// get separate ids. Callers that bind by id depend on each number staying with its member,
		/// so a new member needs an unused id rather than a renumbering.
		/// </summary>
		[DispId(0)]
		public VallaRel.Drawing.Color ActiveLinkColor
		{
			// The getter casts the native System.Drawing.Color to the VallaRel color and the
			// setter casts it back; LinkColor and VisitedLinkColor below follow the same round
			// trip.
			get { return (VallaRel.Drawing.Color)_DataGridViewLinkCell.ActiveLinkColor; }
			set { _DataGridViewLinkCell.ActiveLinkColor = (System.Drawing.Color)value; }
		}

		[DispId(1)]
		public VallaRel.Type EditType
		{
			// There is no cast here, so the native System.Type reaches VallaRel.Type through an
			// implicit conversion. For a link cell, the native EditType is null because link cells
			// host no editing control.
			get { return _DataGridViewLinkCell.EditType; }
		}

		[DispId(2)]
		public VallaRel.Type FormattedValueType
		{
			get { return _DataGridViewLinkCell.FormattedValueType; }
		}

		[DispId(3)]
		public System.Windows.Forms.LinkBehavior LinkBehavior
		{
			get { return _DataGridViewLinkCell.LinkBehavior; }
			// The value is already the native enum, so this cast changes nothing and no VallaRel
			// conversion is involved.
			set { _DataGridViewLinkCell.LinkBehavior = (System.Windows.Forms.LinkBehavior)value; }
		}

		[DispId(4)]
		public VallaRel.Drawing.Color LinkColor
		{
			get { return (VallaRel.Drawing.Color)_DataGridViewLinkCell.LinkColor; }
			set { _DataGridViewLinkCell.LinkColor = (System.Drawing.Color)value; }
		}

		[DispId(5)]
		public bool LinkVisited
		{
			get { return _DataGridViewLinkCell.LinkVisited; }
			set { _DataGridViewLinkCell.LinkVisited = (System.Boolean)value; }
		}

		[DispId(6)]
		public bool TrackVisitedState
		{
			get { return _DataGridViewLinkCell.TrackVisitedState; }
			set { _DataGridViewLinkCell.TrackVisitedState = (System.Boolean)value; }
		}

		[DispId(7)]
		public bool UseColumnTextForLinkValue
		{
			get { return _DataGridViewLinkCell.UseColumnTextForLinkValue; }
			set { _DataGridViewLinkCell.UseColumnTextForLinkValue = (System.Boolean)value; }
		}

		[DispId(8)]
		public VallaRel.Drawing.Color VisitedLinkColor
		{
			get { return (VallaRel.Drawing.Color)_DataGridViewLinkCell.VisitedLinkColor; }
			set { _DataGridViewLinkCell.VisitedLinkColor = (System.Drawing.Color)value; }
		}

		[DispId(9)]
		public VallaRel.Type ValueType
		{
			get { return _DataGridViewLinkCell.ValueType; }
		}

		[DispId(10)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
		{
			// As with EditType, there is no cast here, so the native AccessibleObject becomes the
			// VallaRel wrapper through an implicit conversion.
			get { return _DataGridViewLinkCell.AccessibilityObject; }
		}

		[DispId(11)]
		public int ColumnIndex
		{
			get { return _DataGridViewLinkCell.ColumnIndex; }
		}

		[DispId(12)]
		public VallaRel.Drawing.Rectangle ContentBounds
		{
			get { return (VallaRel.Drawing.Rectangle)_DataGridViewLinkCell.ContentBounds; }
		}

		[DispId(13)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
		{
			get { return (VallaRel.Windows.Forms.ContextMenuStrip)_DataGridViewLinkCell.ContextMenuStrip; }
			set { _DataGridViewLinkCell.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
		}

		[DispId(14)]
		public object DefaultNewRowValue
		{
			get { return _DataGridViewLinkCell.DefaultNewRowValue; }
		}

		[DispId(15)]
		public ClrObject DefaultNewRowValue_
		{
			// Reads the native property again and passes it through AsClrObject, so this member
			// and its plain-object twin never share a cached result. EditedFormattedValue_ and
			// FormattedValue_ work the same way.
			get { return _DataGridViewLinkCell.DefaultNewRowValue.AsClrObject(); }
		}

		[DispId(16)]
		public bool Displayed
		{
			get { return _DataGridViewLinkCell.Displayed; }
		}

		[DispId(17)]
		public object EditedFormattedValue
		{
			get { return _DataGridViewLinkCell.EditedFormattedValue; }
		}

		[DispId(18)]
		public ClrObject EditedFormattedValue_
		{
			get { return _DataGridViewLinkCell.EditedFormattedValue.AsClrObject(); }
		}

		[DispId(19)]
		public VallaRel.Drawing.Rectangle ErrorIconBounds
		{
			get { return (VallaRel.Drawing.Rectangle)_DataGridViewLinkCell.ErrorIconBounds; }
		}

		[DispId(20)]
		public string ErrorText
		{
			get { return _DataGridViewLinkCell.ErrorText; }
			set { _DataGridViewLinkCell.ErrorText = (System.String)value; }
		}

		[DispId(21)]
		public object FormattedValue
		{
			get { return _DataGridViewLinkCell.FormattedValue; }
		}

		[DispId(22)]
		public ClrObject FormattedValue_
		{
			get { return _DataGridViewLinkCell.FormattedValue.AsClrObject(); }
		}

		[DispId(23)]
		public bool Frozen
		{
			get { return _DataGridViewLinkCell.Frozen; }
		}

		[DispId(24)]
		public bool HasStyle
		{
			get { return _DataGridViewLinkCell.HasStyle; }
		}

		[DispId(25)]
		public System.Windows.Forms.DataGridViewElementStates InheritedState
		{
			get { return _DataGridViewLinkCell.InheritedState; }
		}

		[DispId(26)]
		public VallaRel.Windows.Forms.DataGridViewCellStyle InheritedStyle
		{
			get { return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewLinkCell.InheritedStyle; }
		}

		[DispId(27)]
		public bool IsInEditMode
		{
			get { return _DataGridViewLinkCell.IsInEditMode; }
		}

		[DispId(28)]
		public VallaRel.Windows.Forms.DataGridViewColumn OwningColumn
		{
			// The native cell reports null here while it has no owning column; OwningRow and
			// DataGridView below likewise return null until the cell is placed in a grid.
			get { return (VallaRel.Windows.Forms.DataGridViewColumn)_DataGridViewLinkCell.OwningColumn; }
		}

		[DispId(29)]
		public VallaRel.Windows.Forms.DataGridViewRow OwningRow
		{
			get { return (VallaRel.Windows.Forms.DataGridViewRow)_DataGridViewLinkCell.OwningRow; }
		}

		[DispId(30)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get { return (VallaRel.Drawing.Size)_DataGridViewLinkCell.PreferredSize; }
		}

		[DispId(31)]
		public bool ReadOnly
		{
			get { return _DataGridViewLinkCell.ReadOnly; }
			set { _DataGridViewLinkCell.ReadOnly = (System.Boolean)value; }
		}

		[DispId(32)]
		public bool Resizable
		{
			get { return _DataGridViewLinkCell.Resizable; }
		}

		[DispId(33)]
		public int RowIndex
		{
			get { return _DataGridViewLinkCell.RowIndex; }
		}

		[DispId(34)]
		public bool Selected
		{
			get { return _DataGridViewLinkCell.Selected; }
			set { _DataGridViewLinkCell.Selected = (System.Boolean)value; }
		}

		[DispId(35)]
		public VallaRel.Drawing.Size Size
		{
			get { return (VallaRel.Drawing.Size)_DataGridViewLinkCell.Size; }
		}

		[DispId(36)]
		public VallaRel.Windows.Forms.DataGridViewCellStyle Style
		{
			get { return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewLinkCell.Style; }
			set { _DataGridViewLinkCell.Style = (System.Windows.Forms.DataGridViewCellStyle)value; }
		}

		[DispId(37)]
		public object Tag
		{
			get { return _DataGridViewLinkCell.Tag; }
			// Stores the argument unchanged, so a ClrObject passed here is kept as that ClrObject
			// itself; Tag_ is the member that unwraps before storing.
			set { _DataGridViewLinkCell.Tag = value; }
		}

		[DispId(38)]
		public ClrObject Tag_
		{
			get { return _DataGridViewLinkCell.Tag.AsClrObject(); }
			// Unwraps before storing, so the native Tag holds the underlying object, and reading
			// through Tag afterwards returns that object rather than the ClrObject.
			set { _DataGridViewLinkCell.Tag = value.UnwrapObject(); }
		}

		[DispId(39)]
		public string ToolTipText
		{
			get { return _DataGridViewLinkCell.ToolTipText; }
			set { _DataGridViewLinkCell.ToolTipText = (System.String)value; }
		}

		[DispId(40)]
		public object Value
		{
			get { return _DataGridViewLinkCell.Value; }
			// Like Tag, this stores the argument as given with no unwrapping; use Value_ to store
			// the object inside a ClrObject.
			set { _DataGridViewLinkCell.Value = value; }
		}

		[DispId(41)]
		public ClrObject Value_
		{
			get { return _DataGridViewLinkCell.Value.AsClrObject(); }
			set { _DataGridViewLinkCell.Value = value.UnwrapObject(); }
		}

		[DispId(42)]
		public bool Visible
		{
			get { return _DataGridViewLinkCell.Visible; }
		}

		[DispId(43)]
		public System.Windows.Forms.DataGridViewElementStates State
		{
			get { return _DataGridViewLinkCell.State; }
		}

		[DispId(44)]
		public VallaRel.Windows.Forms.DataGridView DataGridView
		{
			get { return (VallaRel.Windows.Forms.DataGridView)_DataGridViewLinkCell.DataGridView; }
		}

		[DispId(45)]
		public object Clone()
		{
			// Returns the native clone as a plain object, not a new wrapper. To keep using
			// VallaRel members, cast it to the native link cell and wrap it.
			return _DataGridViewLinkCell.Clone();
		}

		[DispId(46)]
		public ClrObject Clone_()
		{
			return _DataGridViewLinkCell.Clone().AsClrObject();
		}

		[DispId(47)]
		public override string ToString()
		{
			// Delegates to the native cell, so the text is whatever the native cell produces, not
			// a description of the wrapper.
			return _DataGridViewLinkCell.ToString();
		}

		[DispId(48)]
		public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
		{
			// Both border-style wrappers are cast to native and the native result is cast back.
			// The returned wrapper is built from whichever native object the cell returns, not
			// taken from either argument. The bool casts are no-ops.
			return (VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)_DataGridViewLinkCell.AdjustCellBorderStyle((System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStyleInput, (System.Windows.Forms.DataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStylePlaceholder, (System.Boolean)singleVerticalBorderAdded, (System.Boolean)singleHorizontalBorderAdded, (System.Boolean)isFirstDisplayedColumn, (System.Boolean)isFirstDisplayedRow);
		}

		[DispId(49)]
		public void DetachEditingControl()
		{
			_DataGridViewLinkCell.DetachEditingControl();
		}

		[DispId(50)]
		public void Dispose()
		{
			// Disposes the native cell itself, not just this wrapper. Any other wrapper or grid
			// holding the same cell sees it disposed, and this wrapper keeps its reference
			// afterwards.
			_DataGridViewLinkCell.Dispose();
		}

		[DispId(51)]
		public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex)
		{
			return (VallaRel.Drawing.Rectangle)_DataGridViewLinkCell.GetContentBounds(rowIndex);
		}

		[DispId(52)]
		public object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return (object)_DataGridViewLinkCell.GetEditedFormattedValue((int)rowIndex, (System.Windows.Forms.DataGridViewDataErrorContexts)context);
		}

		[DispId(53)]
		public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return _DataGridViewLinkCell.GetEditedFormattedValue((int)rowIndex, (System.Windows.Forms.DataGridViewDataErrorContexts)context).AsClrObject();
		}

		[DispId(54)]
		public VallaRel.Windows.Forms.ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
		{
			return (VallaRel.Windows.Forms.ContextMenuStrip)_DataGridViewLinkCell.GetInheritedContextMenuStrip(rowIndex);
		}

		[DispId(55)]
		public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
		{
			return _DataGridViewLinkCell.GetInheritedState(rowIndex);
		}

		[DispId(56)]
		public VallaRel.Windows.Forms.DataGridViewCellStyle GetInheritedStyle(VallaRel.Windows.Forms.DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
		{
			return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewLinkCell.GetInheritedStyle((System.Windows.Forms.DataGridViewCellStyle)inheritedCellStyle, (int)rowIndex, (System.Boolean)includeColors);
		}

		[DispId(57)]
		public void InitializeEditingControl(int rowIndex, object initialFormattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
		{
			// Calls UnwrapObject on the plain object as well, so both overloads pass the unwrapped
			// value to the native cell; dispatch ids 57 and 58 keep the two overloads apart for
			// late-bound callers.
			_DataGridViewLinkCell.InitializeEditingControl((int)rowIndex, initialFormattedValue.UnwrapObject(), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}

		[DispId(58)]
		public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
		{
			_DataGridViewLinkCell.InitializeEditingControl((int)rowIndex, (object)initialFormattedValue.UnwrapObject(), (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}

		[DispId(59)]
		public bool KeyEntersEditMode(VallaRel.Windows.Forms.KeyEventArgs e)
		{
			return _DataGridViewLinkCell.KeyEntersEditMode((System.Windows.Forms.KeyEventArgs)e);
		}

		[DispId(60)]
		public object ParseFormattedValue(object formattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			// The formatted value is unwrapped, and the style and both converters are cast to
			// their native types before the native parse. The result returns as a plain object
			// here and as a ClrObject in the overload below.
			return (object)_DataGridViewLinkCell.ParseFormattedValue(formattedValue.UnwrapObject(), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter);
		}

		[DispId(61)]
		public ClrObject ParseFormattedValue(ClrObject formattedValue, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
		{
			return _DataGridViewLinkCell.ParseFormattedValue(formattedValue.UnwrapObject(), (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.ComponentModel.TypeConverter)formattedValueTypeConverter, (System.ComponentModel.TypeConverter)valueTypeConverter).AsClrObject();
		}

		[DispId(62)]
		public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
		{
			_DataGridViewLinkCell.PositionEditingControl((System.Boolean)setLocation, (System.Boolean)setSize, (System.Drawing.Rectangle)cellBounds, (System.Drawing.Rectangle)cellClip, (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.Boolean)singleVerticalBorderAdded, (System.Boolean)singleHorizontalBorderAdded, (System.Boolean)isFirstDisplayedColumn, (System.Boolean)isFirstDisplayedRow);
		}

		[DispId(63)]
		public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, VallaRel.Windows.Forms.DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
		{
			return (VallaRel.Drawing.Rectangle)_DataGridViewLinkCell.PositionEditingPanel((System.Drawing.Rectangle)cellBounds, (System.Drawing.Rectangle)cellClip, (System.Windows.Forms.DataGridViewCellStyle)cellStyle, (System.Boolean)singleVerticalBorderAdded, (System.Boolean)singleHorizontalBorderAdded, (System.Boolean)isFirstDisplayedColumn, (System.Boolean)isFirstDisplayedRow);
		}

		[DispId(64)]
		public override bool Equals(object obj)
		{
			// The argument goes through UnwrapObject before the native Equals is called, so
			// equality is decided by the native cell against the unwrapped argument, not by
			// comparing wrappers.
			return _DataGridViewLinkCell.Equals(obj.UnwrapObject());
		}

		[DispId(65)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewLinkCell.Equals((object)obj.UnwrapObject());
		}

		[DispId(66)]
		public override int GetHashCode()
		{
			// Taken from the native cell, which matches Equals, since Equals also compares through
			// the native cell.
			return _DataGridViewLinkCell.GetHashCode();
		}

		[DispId(67)]
		public VallaRel.Windows.Forms.DataGridViewCell AsDataGridViewCell()
		{
			// Each As method passes the native cell, not this wrapper, to ClrUtils.Wrap along with
			// the requested view type.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.DataGridViewCell>(_DataGridViewLinkCell);
		}

		[DispId(68)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_DataGridViewLinkCell);
		}

		[DispId(69)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DataGridViewLinkCell);
		}

		[DispId(70)]
		public VallaRel.Type GetType()
		{
			// Reports the native cell's type, converted to VallaRel.Type. GetWrappedType below
			// instead calls base.GetType on the wrapper object, so it reports the wrapper's own
			// runtime type.
			return _DataGridViewLinkCell.GetType();
		}

		[DispId(71)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(72)]
		public object Unwrap()
		{
			// Returns the same native instance as the implicit conversion to the native cell,
			// typed as object.
			return _DataGridViewLinkCell;
		}

		[DispId(73)]
		public IntPtr AsPointer()
		{
			// Called on the native cell, so the pointer refers to the native object rather than to
			// this wrapper; AsClrObject below does the same.
			return _DataGridViewLinkCell.AsPointer();
		}

		[DispId(74)]
		public ClrObject AsClrObject()
		{
			return _DataGridViewLinkCell.AsClrObject();
		}
	#endregion interface
	}

}
