/*
 * Wraps a System.Windows.Forms.DataGridViewCheckBoxCell in a COM-visible class whose members all
 * forward to one held framework cell. Callers build the wrapper from a framework cell, a generic
 * cell wrapper or a ClrObject, or let it create a new cell. The implicit operators convert between
 * these forms, with null mapping to null. Object-typed values come in pairs: the plain member
 * passes the raw framework object, while the member ending in an underscore returns it through
 * ClrUtils.AsClrObject and unwraps incoming ClrObject values with ClrUtils.UnwrapObject. Styles,
 * rectangles, menus and types are cast between the library's wrapper types and the framework types
 * at each boundary.
 */
using System;

using SDataGridViewCheckBoxCell = System.Windows.Forms.DataGridViewCheckBoxCell;
using SDataGridViewAdvancedBorderStyle = System.Windows.Forms.DataGridViewAdvancedBorderStyle;
using SBoolean = System.Boolean;
using SDataGridViewDataErrorContexts = System.Windows.Forms.DataGridViewDataErrorContexts;
using SRectangle = System.Drawing.Rectangle;
using SInt32 = System.Int32;
using STypeConverter = System.ComponentModel.TypeConverter;
using SType = System.Type;
using SDataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using SDataGridViewElementStates = System.Windows.Forms.DataGridViewElementStates;
using SFlatStyle = System.Windows.Forms.FlatStyle;
using SVallaRel = VallaRel.Common.ClrUtils;
using SObject = System.Object;
using SIntPtr = System.IntPtr;
using SString = System.String;
using SKeyEventArgs = System.Windows.Forms.KeyEventArgs;
using SContextMenuStrip = System.Windows.Forms.ContextMenuStrip;

namespace VallaRel.Windows.Forms {
	public class DataGridViewCheckBoxCell : IClrObject {
		/// <summary>
		/// The one framework cell that every member reads and writes. Cell state lives only here,
		/// so wrappers holding the same cell reference see each other's changes. No member checks
		/// it for null, so it must be set before any member is used.
		/// </summary>
		SDataGridViewCheckBoxCell _DataGridViewCheckBoxCell;
		/// <summary>
		/// Adopts the given framework cell by reference without validating it. If null is passed,
		/// every later member call throws NullReferenceException.
		/// </summary>
		public DataGridViewCheckBoxCell(SDataGridViewCheckBoxCell dataGridViewCheckBoxCell) {
			_DataGridViewCheckBoxCell = dataGridViewCheckBoxCell;
		}
		/// <summary>
		/// Creates a fresh framework cell with default settings, so this wrapper starts with a cell
		/// that belongs to no grid yet.
		/// </summary>
		public DataGridViewCheckBoxCell() { _DataGridViewCheckBoxCell = new SDataGridViewCheckBoxCell(); }

		/// <summary>
		/// Passes threeState straight to the framework constructor, which decides whether the cell
		/// offers an indeterminate state besides checked and unchecked.
		/// </summary>
		public DataGridViewCheckBoxCell(bool threeState) { _DataGridViewCheckBoxCell = new SDataGridViewCheckBoxCell(threeState); }
		/// <summary>
		/// Unwraps the generic cell wrapper as a check-box cell through ClrUtils.UnWrap, then
		/// chains to the adopting constructor with the result.
		/// </summary>
		public DataGridViewCheckBoxCell(DataGridViewCell datagridviewcell) : this(SVallaRel.UnWrap<SDataGridViewCheckBoxCell>(datagridviewcell)) { }
		/// <summary>
		/// Each conversion allocates a new wrapper, so two wrappers for one cell are different
		/// references. Compare them with Equals, which forwards to the framework cell.
		/// </summary>
		public static implicit operator DataGridViewCheckBoxCell(SDataGridViewCheckBoxCell dataGridViewCheckBoxCell) { return dataGridViewCheckBoxCell == null ? null : new DataGridViewCheckBoxCell(dataGridViewCheckBoxCell); }
		/// <summary>
		/// Returns the held framework cell itself, so converting the cell to a wrapper and back
		/// gives the same framework instance.
		/// </summary>
		public static implicit operator SDataGridViewCheckBoxCell(DataGridViewCheckBoxCell dataGridViewCheckBoxCell) { return dataGridViewCheckBoxCell == null ? null : dataGridViewCheckBoxCell._DataGridViewCheckBoxCell; }
		/// <summary>
		/// Casting null to ClrObject makes both operands ClrObject for the null test. A non-null
		/// value is unwrapped and cast, and the cast fails at run time if the unwrapped object is
		/// not a check-box cell.
		/// </summary>
		public static implicit operator DataGridViewCheckBoxCell(ClrObject rObject) { return rObject == (ClrObject)null ? null : new DataGridViewCheckBoxCell((SDataGridViewCheckBoxCell)SVallaRel.UnwrapObject(rObject)); }
		/// <summary>
		/// Calls AsClrObject on the raw framework cell rather than on the wrapper, so the resulting
		/// ClrObject describes the framework cell.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewCheckBoxCell dataGridViewCheckBoxCell) { return dataGridViewCheckBoxCell == null ? null : SVallaRel.AsClrObject(dataGridViewCheckBoxCell._DataGridViewCheckBoxCell); }
		#region Properties
		/// <summary>
		/// DispId gives each member a fixed dispatch identifier for late-bound COM callers,
		/// numbered in declaration order from 0 through 82. Inserting or renumbering a member
		/// shifts the ids that existing callers bind to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SObject EditingCellFormattedValue { get => _DataGridViewCheckBoxCell.EditingCellFormattedValue; set => _DataGridViewCheckBoxCell.EditingCellFormattedValue = value; }
		/// <summary>
		/// Same value as the property above, but passed as a ClrObject. The setter unwraps the
		/// incoming ClrObject first, so the framework cell stores the plain object rather than the
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject EditingCellFormattedValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.EditingCellFormattedValue); set => _DataGridViewCheckBoxCell.EditingCellFormattedValue = SVallaRel.UnwrapObject(value); }
		[System.Runtime.InteropServices.DispId(2)]
		public SBoolean EditingCellValueChanged { get => _DataGridViewCheckBoxCell.EditingCellValueChanged; set => _DataGridViewCheckBoxCell.EditingCellValueChanged = value; }
		/// <summary>
		/// Read-only; the cast converts the framework's System.Type into the library's Type
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Type EditType { get => (Type)_DataGridViewCheckBoxCell.EditType; }
		/// <summary>
		/// FalseValue, TrueValue and IndeterminateValue are the stored values the framework matches
		/// to unchecked, checked and indeterminate. Changing them changes how existing cell values
		/// are shown as states.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public SObject FalseValue { get => _DataGridViewCheckBoxCell.FalseValue; set => _DataGridViewCheckBoxCell.FalseValue = value; }
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject FalseValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.FalseValue); set => _DataGridViewCheckBoxCell.FalseValue = SVallaRel.UnwrapObject(value); }
		[System.Runtime.InteropServices.DispId(6)]
		public SFlatStyle FlatStyle { get => _DataGridViewCheckBoxCell.FlatStyle; set => _DataGridViewCheckBoxCell.FlatStyle = value; }
		[System.Runtime.InteropServices.DispId(7)]
		public Type FormattedValueType { get => (Type)_DataGridViewCheckBoxCell.FormattedValueType; }
		[System.Runtime.InteropServices.DispId(8)]
		public SObject IndeterminateValue { get => _DataGridViewCheckBoxCell.IndeterminateValue; set => _DataGridViewCheckBoxCell.IndeterminateValue = value; }
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject IndeterminateValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.IndeterminateValue); set => _DataGridViewCheckBoxCell.IndeterminateValue = SVallaRel.UnwrapObject(value); }
		[System.Runtime.InteropServices.DispId(10)]
		public SBoolean ThreeState { get => _DataGridViewCheckBoxCell.ThreeState; set => _DataGridViewCheckBoxCell.ThreeState = value; }
		[System.Runtime.InteropServices.DispId(11)]
		public SObject TrueValue { get => _DataGridViewCheckBoxCell.TrueValue; set => _DataGridViewCheckBoxCell.TrueValue = value; }
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject TrueValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.TrueValue); set => _DataGridViewCheckBoxCell.TrueValue = SVallaRel.UnwrapObject(value); }
		[System.Runtime.InteropServices.DispId(13)]
		public Type ValueType {
			get => (Type)_DataGridViewCheckBoxCell.ValueType;
			// The setter casts the wrapper back to System.Type, the reverse of the getter's
			// conversion.
			set => _DataGridViewCheckBoxCell.ValueType = (SType)value;
		}
		[System.Runtime.InteropServices.DispId(14)]
		public AccessibleObject AccessibilityObject { get => (AccessibleObject)_DataGridViewCheckBoxCell.AccessibilityObject; }
		[System.Runtime.InteropServices.DispId(15)]
		public SInt32 ColumnIndex { get => _DataGridViewCheckBoxCell.ColumnIndex; }
		/// <summary>
		/// No cast is written here: System.Drawing.Rectangle becomes the library's Rectangle
		/// through an implicit conversion, as in ErrorIconBounds and GetContentBounds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Drawing.Rectangle ContentBounds { get => _DataGridViewCheckBoxCell.ContentBounds; }
		/// <summary>
		/// Both directions cast between the library's ContextMenuStrip wrapper and the framework
		/// menu, so the setter stores the framework menu, not the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public ContextMenuStrip ContextMenuStrip { get => (ContextMenuStrip)_DataGridViewCheckBoxCell.ContextMenuStrip; set => _DataGridViewCheckBoxCell.ContextMenuStrip = (SContextMenuStrip)value; }
		[System.Runtime.InteropServices.DispId(18)]
		public SObject DefaultNewRowValue { get => _DataGridViewCheckBoxCell.DefaultNewRowValue; }
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject DefaultNewRowValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.DefaultNewRowValue); }
		[System.Runtime.InteropServices.DispId(20)]
		public SBoolean Displayed { get => _DataGridViewCheckBoxCell.Displayed; }
		[System.Runtime.InteropServices.DispId(21)]
		public SObject EditedFormattedValue { get => _DataGridViewCheckBoxCell.EditedFormattedValue; }
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject EditedFormattedValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.EditedFormattedValue); }
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Drawing.Rectangle ErrorIconBounds { get => _DataGridViewCheckBoxCell.ErrorIconBounds; }
		[System.Runtime.InteropServices.DispId(24)]
		public SString ErrorText {
			get => _DataGridViewCheckBoxCell.ErrorText;
			set => _DataGridViewCheckBoxCell.ErrorText = value;
		}
		[System.Runtime.InteropServices.DispId(25)]
		public SObject FormattedValue { get => _DataGridViewCheckBoxCell.FormattedValue; }
		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject FormattedValue_ { get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.FormattedValue); }
		[System.Runtime.InteropServices.DispId(27)]
		public SBoolean Frozen { get => _DataGridViewCheckBoxCell.Frozen; }
		[System.Runtime.InteropServices.DispId(28)]
		public SBoolean HasStyle { get => _DataGridViewCheckBoxCell.HasStyle; }
		[System.Runtime.InteropServices.DispId(29)]
		public SDataGridViewElementStates InheritedState { get => _DataGridViewCheckBoxCell.InheritedState; }
		/// <summary>
		/// The framework computes the inherited style from cell, row, column and grid styles, and
		/// the cast wraps the result. Style below wraps only the cell's own style.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public DataGridViewCellStyle InheritedStyle { get => (DataGridViewCellStyle)_DataGridViewCheckBoxCell.InheritedStyle; }
		[System.Runtime.InteropServices.DispId(31)]
		public SBoolean IsInEditMode { get => _DataGridViewCheckBoxCell.IsInEditMode; }
		[System.Runtime.InteropServices.DispId(32)]
		public DataGridViewColumn OwningColumn { get => (DataGridViewColumn)_DataGridViewCheckBoxCell.OwningColumn; }
		[System.Runtime.InteropServices.DispId(33)]
		public DataGridViewRow OwningRow { get => (DataGridViewRow)_DataGridViewCheckBoxCell.OwningRow; }
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Drawing.Size PreferredSize { get => (VallaRel.Drawing.Size)_DataGridViewCheckBoxCell.PreferredSize; }
		[System.Runtime.InteropServices.DispId(35)]
		public SBoolean ReadOnly {
			get => _DataGridViewCheckBoxCell.ReadOnly;
			set => _DataGridViewCheckBoxCell.ReadOnly = value;
		}
		[System.Runtime.InteropServices.DispId(36)]
		public SBoolean Resizable { get => _DataGridViewCheckBoxCell.Resizable; }
		[System.Runtime.InteropServices.DispId(37)]
		public SInt32 RowIndex { get => _DataGridViewCheckBoxCell.RowIndex; }
		[System.Runtime.InteropServices.DispId(38)]
		public SBoolean Selected {
			get => _DataGridViewCheckBoxCell.Selected;
			set => _DataGridViewCheckBoxCell.Selected = value;
		}
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Drawing.Size Size { get => (VallaRel.Drawing.Size)_DataGridViewCheckBoxCell.Size; }
		[System.Runtime.InteropServices.DispId(40)]
		public DataGridViewCellStyle Style {
			get => (DataGridViewCellStyle)_DataGridViewCheckBoxCell.Style;
			set => _DataGridViewCheckBoxCell.Style = (SDataGridViewCellStyle)value;
		}
		[System.Runtime.InteropServices.DispId(41)]
		public SObject Tag {
			get => _DataGridViewCheckBoxCell.Tag;
			set => _DataGridViewCheckBoxCell.Tag = value;
		}
		[System.Runtime.InteropServices.DispId(42)]
		public ClrObject Tag_ {
			get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.Tag);
			set => _DataGridViewCheckBoxCell.Tag = SVallaRel.UnwrapObject(value);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public SString ToolTipText {
			get => _DataGridViewCheckBoxCell.ToolTipText;
			set => _DataGridViewCheckBoxCell.ToolTipText = value;
		}
		/// <summary>
		/// Reads and writes the stored cell value directly; the framework matches this value
		/// against TrueValue, FalseValue and IndeterminateValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public SObject Value {
			get => _DataGridViewCheckBoxCell.Value;
			set => _DataGridViewCheckBoxCell.Value = value;
		}
		[System.Runtime.InteropServices.DispId(45)]
		public ClrObject Value_ {
			get => SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.Value);
			set => _DataGridViewCheckBoxCell.Value = SVallaRel.UnwrapObject(value);
		}
		[System.Runtime.InteropServices.DispId(46)]
		public SBoolean Visible { get => _DataGridViewCheckBoxCell.Visible; }
		[System.Runtime.InteropServices.DispId(47)]
		public SDataGridViewElementStates State { get => _DataGridViewCheckBoxCell.State; }
		[System.Runtime.InteropServices.DispId(48)]
		public DataGridView DataGridView { get => (DataGridView)_DataGridViewCheckBoxCell.DataGridView; }
		#endregion
		/// <summary>
		/// The context flags are forwarded unchanged and tell the framework why the formatted value
		/// is being requested.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public SObject GetEditingCellFormattedValue(SDataGridViewDataErrorContexts context) { return _DataGridViewCheckBoxCell.GetEditingCellFormattedValue(context); }
		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject GetEditingCellFormattedValue_(SDataGridViewDataErrorContexts context) { return SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.GetEditingCellFormattedValue(context)); }
		[System.Runtime.InteropServices.DispId(51)]
		public void PrepareEditingCellForEdit(SBoolean selectAll) { _DataGridViewCheckBoxCell.PrepareEditingCellForEdit(selectAll); }
		/// <summary>
		/// Clone returns the framework's copy as a raw object, and Clone_ returns it through
		/// AsClrObject. Neither wraps the copy in this class, so callers convert it themselves if
		/// they need the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public SObject Clone() { return _DataGridViewCheckBoxCell.Clone(); }
		[System.Runtime.InteropServices.DispId(53)]
		public ClrObject Clone_() { return SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.Clone()); }
		/// <summary>
		/// Even this object-typed overload runs formattedValue through UnwrapObject before parsing,
		/// the same step as the ClrObject overload below. The style and both converter wrappers are
		/// cast to their framework types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public SObject ParseFormattedValue(SObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter) { return _DataGridViewCheckBoxCell.ParseFormattedValue(SVallaRel.UnwrapObject(formattedValue), (SDataGridViewCellStyle)cellStyle, (STypeConverter)formattedValueTypeConverter, (STypeConverter)valueTypeConverter); }
		/// <summary>
		/// Overload resolution picks this version for a ClrObject argument, and the parsed result
		/// comes back through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter) { return SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.ParseFormattedValue(SVallaRel.UnwrapObject(formattedValue), (SDataGridViewCellStyle)cellStyle, (STypeConverter)formattedValueTypeConverter, (STypeConverter)valueTypeConverter)); }
		[System.Runtime.InteropServices.DispId(56)]
		public override string ToString() { return _DataGridViewCheckBoxCell.ToString(); }
		/// <summary>
		/// Casts the two border-style wrappers down to framework objects, passes the four flags
		/// unchanged, and wraps the framework style that comes back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, SBoolean singleVerticalBorderAdded, SBoolean singleHorizontalBorderAdded, SBoolean isFirstDisplayedColumn, SBoolean isFirstDisplayedRow) { return (DataGridViewAdvancedBorderStyle)_DataGridViewCheckBoxCell.AdjustCellBorderStyle((SDataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStyleInput, (SDataGridViewAdvancedBorderStyle)dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow); }
		[System.Runtime.InteropServices.DispId(58)]
		public void DetachEditingControl() { _DataGridViewCheckBoxCell.DetachEditingControl(); }
		/// <summary>
		/// Disposes the wrapped framework cell itself. The wrapper stays usable as an object, but
		/// later calls act on a disposed cell.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Dispose() { _DataGridViewCheckBoxCell.Dispose(); }
		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Drawing.Rectangle GetContentBounds(SInt32 rowIndex) { return _DataGridViewCheckBoxCell.GetContentBounds(rowIndex); }
		[System.Runtime.InteropServices.DispId(61)]
		public SObject GetEditedFormattedValue(SInt32 rowIndex, SDataGridViewDataErrorContexts context) { return _DataGridViewCheckBoxCell.GetEditedFormattedValue(rowIndex, context); }
		[System.Runtime.InteropServices.DispId(62)]
		public ClrObject GetEditedFormattedValue_(SInt32 rowIndex, SDataGridViewDataErrorContexts context) { return SVallaRel.AsClrObject(_DataGridViewCheckBoxCell.GetEditedFormattedValue(rowIndex, context)); }
		[System.Runtime.InteropServices.DispId(63)]
		public ContextMenuStrip GetInheritedContextMenuStrip(SInt32 rowIndex) { return (ContextMenuStrip)_DataGridViewCheckBoxCell.GetInheritedContextMenuStrip(rowIndex); }
		[System.Runtime.InteropServices.DispId(64)]
		public SDataGridViewElementStates GetInheritedState(SInt32 rowIndex) { return _DataGridViewCheckBoxCell.GetInheritedState(rowIndex); }
		[System.Runtime.InteropServices.DispId(65)]
		public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, SInt32 rowIndex, SBoolean includeColors) { return (DataGridViewCellStyle)_DataGridViewCheckBoxCell.GetInheritedStyle((SDataGridViewCellStyle)inheritedCellStyle, rowIndex, includeColors); }
		/// <summary>
		/// Both overloads run initialFormattedValue through UnwrapObject and cast the style, so
		/// they behave the same whichever static type the caller holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public void InitializeEditingControl(SInt32 rowIndex, SObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) { _DataGridViewCheckBoxCell.InitializeEditingControl(rowIndex, SVallaRel.UnwrapObject(initialFormattedValue), (SDataGridViewCellStyle)dataGridViewCellStyle); }
		[System.Runtime.InteropServices.DispId(67)]
		public void InitializeEditingControl(SInt32 rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) { _DataGridViewCheckBoxCell.InitializeEditingControl(rowIndex, SVallaRel.UnwrapObject(initialFormattedValue), (SDataGridViewCellStyle)dataGridViewCellStyle); }
		[System.Runtime.InteropServices.DispId(68)]
		public SBoolean KeyEntersEditMode(KeyEventArgs e) { return _DataGridViewCheckBoxCell.KeyEntersEditMode((SKeyEventArgs)e); }
		/// <summary>
		/// Casts every rectangle and the style to framework types before the call. The boolean
		/// flags pass through in the given order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public void PositionEditingControl(SBoolean setLocation, SBoolean setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, SBoolean singleVerticalBorderAdded, SBoolean singleHorizontalBorderAdded, SBoolean isFirstDisplayedColumn, SBoolean isFirstDisplayedRow) { _DataGridViewCheckBoxCell.PositionEditingControl(setLocation, setSize, (SRectangle)cellBounds, (SRectangle)cellClip, (SDataGridViewCellStyle)cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow); }
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, SBoolean singleVerticalBorderAdded, SBoolean singleHorizontalBorderAdded, SBoolean isFirstDisplayedColumn, SBoolean isFirstDisplayedRow) { return (VallaRel.Drawing.Rectangle)_DataGridViewCheckBoxCell.PositionEditingPanel((SRectangle)cellBounds, (SRectangle)cellClip, (SDataGridViewCellStyle)cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow); }
		/// <summary>
		/// obj is unwrapped first, so the framework cell's own Equals decides equality against the
		/// underlying object. GetHashCode below forwards to the same cell, so both follow the
		/// framework's definitions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public override bool Equals(SObject obj) { return _DataGridViewCheckBoxCell.Equals(SVallaRel.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(72)]
		public bool Equals(ClrObject obj) { return _DataGridViewCheckBoxCell.Equals(SVallaRel.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(73)]
		public override int GetHashCode() { return _DataGridViewCheckBoxCell.GetHashCode(); }
		/// <summary>
		/// Each As method passes the raw cell to ClrUtils.Wrap with a target wrapper type, giving a
		/// view of the cell as its base class or as one of the interfaces it implements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public DataGridViewCell AsDataGridViewCell() { return SVallaRel.Wrap<DataGridViewCell>(_DataGridViewCheckBoxCell); }
		[System.Runtime.InteropServices.DispId(75)]
		public ICloneable AsICloneable() { return SVallaRel.Wrap<ICloneable>(_DataGridViewCheckBoxCell); }
		[System.Runtime.InteropServices.DispId(76)]
		public IDisposable AsIDisposable() { return SVallaRel.Wrap<IDisposable>(_DataGridViewCheckBoxCell); }
		[System.Runtime.InteropServices.DispId(77)]
		public IDataGridViewEditingCell AsIDataGridViewEditingCell() { return SVallaRel.Wrap<IDataGridViewEditingCell>(_DataGridViewCheckBoxCell); }
		/// <summary>
		/// Reports the runtime type of the wrapped framework cell, converted to the library's Type,
		/// rather than the type of this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public Type GetType() { return (Type)_DataGridViewCheckBoxCell.GetType(); }
		/// <summary>
		/// base.GetType() is object.GetType called on the wrapper, so this returns the wrapper
		/// class's own type, the opposite of what GetType above reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the held framework cell itself, the same reference the implicit conversion to
		/// the framework type gives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public SObject Unwrap() { return _DataGridViewCheckBoxCell; }
		[System.Runtime.InteropServices.DispId(81)]
		public VallaRel.IntPtr AsPointer() { return SVallaRel.AsPointer(_DataGridViewCheckBoxCell); }
		[System.Runtime.InteropServices.DispId(82)]
		public ClrObject AsClrObject() { return SVallaRel.AsClrObject(_DataGridViewCheckBoxCell); }
	}
}
