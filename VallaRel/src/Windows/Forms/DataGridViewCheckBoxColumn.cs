/*
 * Wraps a Windows Forms check-box grid column so that it can be reached through the VallaRel
 * object model, forwarding nearly every member to one inner
 * System.Windows.Forms.DataGridViewCheckBoxColumn. A constructor sets that inner column once: the
 * caller supplies it, it is newly built, or it is unwrapped from a VallaRel DataGridViewColumn
 * wrapper. All other members then read or write it. Implicit conversions move values between this
 * wrapper, the raw column and ClrObject, mapping null to null. Object-typed values get an
 * underscore twin that passes them as ClrObject, and the Disposed event can be hooked by managed
 * handler, function pointer or delegate through the shared ClrEventCallbacks registry.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Speech.Synthesis;
using System.Timers;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Each member carries a DispId numbered 0 through 64 in declaration order with no gaps. A new
	/// member needs an unused number, because renumbering existing members changes the IDs that
	/// late-bound callers dispatch on.
	/// </summary>
	public class DataGridViewCheckBoxColumn : IClrObject
	{
		/// <summary>
		/// Inner column that every forwarding member uses. It is assigned only in the constructors
		/// and is not checked for null, so it must be non-null before any member is used.
		/// </summary>
		System.Windows.Forms.DataGridViewCheckBoxColumn _DataGridViewCheckBoxColumn;
		/// <summary>
		/// Adopts the given column by reference without copying it, so changes made through the
		/// wrapper appear on the column itself, and the reverse.
		/// </summary>
		public DataGridViewCheckBoxColumn(System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn) { _DataGridViewCheckBoxColumn = dataGridViewCheckBoxColumn; }
		/// <summary>
		/// Builds a fresh column with the Windows Forms default, which is two-state (ThreeState
		/// false).
		/// </summary>
		public DataGridViewCheckBoxColumn() { _DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn(); }
		/// <summary>
		/// Passing true lets the cells also hold the indeterminate state, whose stored value is
		/// IndeterminateValue.
		/// </summary>
		public DataGridViewCheckBoxColumn(bool threeState) { _DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn(threeState); }
		/// <summary>
		/// Unwraps the other wrapper's inner object as the check-box type and hands it to the
		/// adopting constructor, so both wrappers then share one column.
		/// </summary>
		public DataGridViewCheckBoxColumn(DataGridViewColumn datagridviewcolumn) : this(datagridviewcolumn.UnWrap<System.Windows.Forms.DataGridViewCheckBoxColumn>()) { }
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same column twice yields two
		/// distinct objects. They compare equal only through Equals, not by reference.
		/// </summary>
		public static implicit operator DataGridViewCheckBoxColumn(System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn) { return dataGridViewCheckBoxColumn == null ? null: new DataGridViewCheckBoxColumn(dataGridViewCheckBoxColumn); }
		/// <summary>
		/// Returns the inner column itself, not a copy, so the caller edits the same grid column.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewCheckBoxColumn(DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn) { return dataGridViewCheckBoxColumn == null ? null: dataGridViewCheckBoxColumn._DataGridViewCheckBoxColumn; }
		/// <summary>
		/// The direct cast throws InvalidCastException when the ClrObject holds anything other than
		/// a check-box column.
		/// </summary>
		public static implicit operator DataGridViewCheckBoxColumn(ClrObject rObject) { return rObject == (ClrObject)null ? null: new DataGridViewCheckBoxColumn((System.Windows.Forms.DataGridViewCheckBoxColumn)rObject.UnwrapObject()); }
		/// <summary>
		/// Converts the inner column rather than the wrapper, so unwrapping the result gives back
		/// the raw Windows Forms column.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn) { return dataGridViewCheckBoxColumn == null ? null: dataGridViewCheckBoxColumn._DataGridViewCheckBoxColumn.AsClrObject(); }
		/// <summary>
		/// Both accessors convert by casting between the VallaRel and Windows Forms cell types, so
		/// the template stored on the column is always the Windows Forms object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)] public VallaRel.Windows.Forms.DataGridViewCell CellTemplate { get { return (VallaRel.Windows.Forms.DataGridViewCell)_DataGridViewCheckBoxColumn.CellTemplate; } set { _DataGridViewCheckBoxColumn.CellTemplate = (System.Windows.Forms.DataGridViewCell)value; } }
		[System.Runtime.InteropServices.DispIdAttribute(1)] public VallaRel.Windows.Forms.DataGridViewCellStyle DefaultCellStyle { get { return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewCheckBoxColumn.DefaultCellStyle; } set { _DataGridViewCheckBoxColumn.DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value; } }
		[System.Runtime.InteropServices.DispIdAttribute(2)] public object FalseValue { get { return _DataGridViewCheckBoxColumn.FalseValue; } set { _DataGridViewCheckBoxColumn.FalseValue = value; } }
		/// <summary>
		/// Reads and writes the same value as FalseValue, but as ClrObject. The setter unwraps its
		/// argument before storing it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)] public VallaRel.ClrObject FalseValue_ { get { return _DataGridViewCheckBoxColumn.FalseValue.AsClrObject(); } set { _DataGridViewCheckBoxColumn.FalseValue = (object)value.UnwrapObject(); } }
		[System.Runtime.InteropServices.DispIdAttribute(4)] public System.Windows.Forms.FlatStyle FlatStyle { get { return _DataGridViewCheckBoxColumn.FlatStyle; } set { _DataGridViewCheckBoxColumn.FlatStyle = value; } }
		/// <summary>
		/// The value a cell stores for the indeterminate state; it only comes into play when
		/// ThreeState is true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)] public object IndeterminateValue { get { return _DataGridViewCheckBoxColumn.IndeterminateValue; } set { _DataGridViewCheckBoxColumn.IndeterminateValue = value; } }
		/// <summary>
		/// ClrObject twin of IndeterminateValue; it shares storage with it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)] public VallaRel.ClrObject IndeterminateValue_ { get { return _DataGridViewCheckBoxColumn.IndeterminateValue.AsClrObject(); } set { _DataGridViewCheckBoxColumn.IndeterminateValue = (object)value.UnwrapObject(); } }
		[System.Runtime.InteropServices.DispIdAttribute(7)] public bool ThreeState { get { return _DataGridViewCheckBoxColumn.ThreeState; } set { _DataGridViewCheckBoxColumn.ThreeState = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(8)] public object TrueValue { get { return _DataGridViewCheckBoxColumn.TrueValue; } set { _DataGridViewCheckBoxColumn.TrueValue = value; } }
		/// <summary>
		/// ClrObject twin of TrueValue. Setting either one changes what the other returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)] public VallaRel.ClrObject TrueValue_ { get { return _DataGridViewCheckBoxColumn.TrueValue.AsClrObject(); } set { _DataGridViewCheckBoxColumn.TrueValue = (object)value.UnwrapObject(); } }
		[System.Runtime.InteropServices.DispIdAttribute(10)] public System.Windows.Forms.DataGridViewAutoSizeColumnMode AutoSizeMode { get { return _DataGridViewCheckBoxColumn.AutoSizeMode; } set { _DataGridViewCheckBoxColumn.AutoSizeMode = value; } }
		/// <summary>
		/// Read-only because it only forwards the getter of the inner column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)] public System.Type CellType { get { return (System.Type)_DataGridViewCheckBoxColumn.CellType; } }
		[System.Runtime.InteropServices.DispIdAttribute(12)] public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip { get { return (VallaRel.Windows.Forms.ContextMenuStrip)_DataGridViewCheckBoxColumn.ContextMenuStrip; } set { _DataGridViewCheckBoxColumn.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; } }
		[System.Runtime.InteropServices.DispIdAttribute(13)] public string DataPropertyName { get { return _DataGridViewCheckBoxColumn.DataPropertyName; } set { _DataGridViewCheckBoxColumn.DataPropertyName = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(14)] public int DisplayIndex { get { return _DataGridViewCheckBoxColumn.DisplayIndex; } set { _DataGridViewCheckBoxColumn.DisplayIndex = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(15)] public int DividerWidth { get { return _DataGridViewCheckBoxColumn.DividerWidth; } set { _DataGridViewCheckBoxColumn.DividerWidth = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(16)] public float FillWeight { get { return _DataGridViewCheckBoxColumn.FillWeight; } set { _DataGridViewCheckBoxColumn.FillWeight = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(17)] public bool Frozen { get { return _DataGridViewCheckBoxColumn.Frozen; } set { _DataGridViewCheckBoxColumn.Frozen = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(18)] public VallaRel.Windows.Forms.DataGridViewColumnHeaderCell HeaderCell { get { return (VallaRel.Windows.Forms.DataGridViewColumnHeaderCell)_DataGridViewCheckBoxColumn.HeaderCell; } set { _DataGridViewCheckBoxColumn.HeaderCell = (System.Windows.Forms.DataGridViewColumnHeaderCell)value; } }
		[System.Runtime.InteropServices.DispIdAttribute(19)] public string HeaderText { get { return _DataGridViewCheckBoxColumn.HeaderText; } set { _DataGridViewCheckBoxColumn.HeaderText = value; } }
		/// <summary>
		/// Read-only; it reports the mode the column actually uses, which can differ from
		/// AutoSizeMode when that is left to inherit.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)] public System.Windows.Forms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode { get { return _DataGridViewCheckBoxColumn.InheritedAutoSizeMode; } }
		[System.Runtime.InteropServices.DispIdAttribute(21)] public VallaRel.Windows.Forms.DataGridViewCellStyle InheritedStyle { get { return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewCheckBoxColumn.InheritedStyle; } }
		[System.Runtime.InteropServices.DispIdAttribute(22)] public bool IsDataBound { get { return _DataGridViewCheckBoxColumn.IsDataBound; } }
		[System.Runtime.InteropServices.DispIdAttribute(23)] public int MinimumWidth { get { return _DataGridViewCheckBoxColumn.MinimumWidth; } set { _DataGridViewCheckBoxColumn.MinimumWidth = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(24)] public string Name { get { return _DataGridViewCheckBoxColumn.Name; } set { _DataGridViewCheckBoxColumn.Name = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(25)] public bool ReadOnly { get { return _DataGridViewCheckBoxColumn.ReadOnly; } set { _DataGridViewCheckBoxColumn.ReadOnly = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(26)] public System.Windows.Forms.DataGridViewTriState Resizable { get { return _DataGridViewCheckBoxColumn.Resizable; } set { _DataGridViewCheckBoxColumn.Resizable = value; } }
		/// <summary>
		/// Unlike the cast-based members, converts with Wrap on read and UnWrap on write between
		/// the VallaRel and System.ComponentModel site interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)] public VallaRel.ComponentModel.ISite Site { get { return _DataGridViewCheckBoxColumn.Site.Wrap<ISite>(); } set { _DataGridViewCheckBoxColumn.Site = value.UnWrap<System.ComponentModel.ISite>(); } }
		[System.Runtime.InteropServices.DispIdAttribute(28)] public System.Windows.Forms.DataGridViewColumnSortMode SortMode { get { return _DataGridViewCheckBoxColumn.SortMode; } set { _DataGridViewCheckBoxColumn.SortMode = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(29)] public string ToolTipText { get { return _DataGridViewCheckBoxColumn.ToolTipText; } set { _DataGridViewCheckBoxColumn.ToolTipText = value; } }
		/// <summary>
		/// Getter and setter cast between System.Type values.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)] public System.Type ValueType { get { return (System.Type)_DataGridViewCheckBoxColumn.ValueType; } set { _DataGridViewCheckBoxColumn.ValueType = (System.Type)value; } }
		[System.Runtime.InteropServices.DispIdAttribute(31)] public bool Visible { get { return _DataGridViewCheckBoxColumn.Visible; } set { _DataGridViewCheckBoxColumn.Visible = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(32)] public int Width { get { return _DataGridViewCheckBoxColumn.Width; } set { _DataGridViewCheckBoxColumn.Width = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(33)] public System.Type DefaultHeaderCellType { get { return (System.Type)_DataGridViewCheckBoxColumn.DefaultHeaderCellType; } set { _DataGridViewCheckBoxColumn.DefaultHeaderCellType = (System.Type)value; } }
		[System.Runtime.InteropServices.DispIdAttribute(34)] public bool Displayed { get { return _DataGridViewCheckBoxColumn.Displayed; } }
		[System.Runtime.InteropServices.DispIdAttribute(35)] public bool HasDefaultCellStyle { get { return _DataGridViewCheckBoxColumn.HasDefaultCellStyle; } }
		[System.Runtime.InteropServices.DispIdAttribute(36)] public int Index { get { return _DataGridViewCheckBoxColumn.Index; } }
		[System.Runtime.InteropServices.DispIdAttribute(37)] public bool Selected { get { return _DataGridViewCheckBoxColumn.Selected; } set { _DataGridViewCheckBoxColumn.Selected = value; } }
		[System.Runtime.InteropServices.DispIdAttribute(38)] public object Tag { get { return _DataGridViewCheckBoxColumn.Tag; } set { _DataGridViewCheckBoxColumn.Tag = value; } }
		/// <summary>
		/// ClrObject twin of Tag, backed by the same Tag slot of the inner column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)] public VallaRel.ClrObject Tag_ { get { return _DataGridViewCheckBoxColumn.Tag.AsClrObject(); } set { _DataGridViewCheckBoxColumn.Tag = (object)value.UnwrapObject(); } }
		[System.Runtime.InteropServices.DispIdAttribute(40)] public System.Windows.Forms.DataGridViewElementStates State { get { return _DataGridViewCheckBoxColumn.State; } }
		/// <summary>
		/// Null while the column has not been added to a grid, as with any Windows Forms column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)] public VallaRel.Windows.Forms.DataGridView DataGridView { get { return (VallaRel.Windows.Forms.DataGridView)_DataGridViewCheckBoxColumn.DataGridView; } }
		/// <summary>
		/// Ignores a null handler. KeepHandler records the lambda under the event name, this column
		/// and the handler, and the delegate it returns is the one subscribed. Removal later
		/// depends on that recorded entry.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)] public void Add_Disposed(VallaRel.EventHandler Event) { if (Event != null) { _DataGridViewCheckBoxColumn.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridViewCheckBoxColumn, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, e); }) ; } }
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
		/// so this detaches it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)] public void Remove_Disposed(VallaRel.EventHandler Event) { if (Event != null) { _DataGridViewCheckBoxColumn.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridViewCheckBoxColumn, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, e); }) ; } }
		/// <summary>
		/// Registers an object pointer and function pointer pair for the Disposed event of this
		/// column in the shared callback registry, with no null check here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)] public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewCheckBoxColumn, DelphiObject, FunctionPointer); }
		/// <summary>
		/// Unregisters by event name, column and function pointer alone, so the object pointer
		/// given when adding is not needed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)] public void Remove_Disposed(System.IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewCheckBoxColumn, FunctionPointer); }
		/// <summary>
		/// Same registration as the pointer overload, but the callback is a managed Delegate paired
		/// with the object pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)] public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewCheckBoxColumn, DelphiObject, ADelegate); }
		/// <summary>
		/// Unregisters by the delegate passed when adding, matched under the same event name and
		/// column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)] public void Remove_Disposed(System.Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewCheckBoxColumn, ADelegate); }
		/// <summary>
		/// Returns the text of the inner column, so wrapper and raw column print the same.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)] public override string ToString() { return _DataGridViewCheckBoxColumn.ToString(); }
		/// <summary>
		/// Returns the raw Windows Forms clone, not a wrapper; the copy is a separate column that
		/// shares no state with this one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)] public object Clone() { return _DataGridViewCheckBoxColumn.Clone(); }
		/// <summary>
		/// Same clone as Clone, handed back as ClrObject for callers that work only with that type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)] public VallaRel.ClrObject Clone_() { return _DataGridViewCheckBoxColumn.Clone().AsClrObject(); }
		/// <summary>
		/// Forwards straight to the inner column, so the result follows the Windows Forms sizing
		/// rules for the given mode and fixedHeight flag.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)] public int GetPreferredWidth(System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, bool fixedHeight) { return _DataGridViewCheckBoxColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight); }
		/// <summary>
		/// Disposes the inner column. Handlers attached through Add_Disposed then receive its
		/// Disposed event.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)] public void Dispose() { _DataGridViewCheckBoxColumn.Dispose(); }
		/// <summary>
		/// Unwraps the argument before comparing, so a raw column and any wrapper of the same
		/// column both compare equal to this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)] public override bool Equals(object obj) { return _DataGridViewCheckBoxColumn.Equals(obj.UnwrapObject()); }
		/// <summary>
		/// ClrObject overload of the comparison; it unwraps the argument and compares against the
		/// inner column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)] public bool Equals(VallaRel.ClrObject obj) { return _DataGridViewCheckBoxColumn.Equals(obj.UnwrapObject()); }
		/// <summary>
		/// Uses the hash of the inner column, so it agrees with Equals: wrappers of one column hash
		/// alike.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)] public override int GetHashCode() { return _DataGridViewCheckBoxColumn.GetHashCode(); }
		/// <summary>
		/// Gives a view of the same inner column through the general column wrapper, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)] public VallaRel.Windows.Forms.DataGridViewColumn AsDataGridViewColumn() { return _DataGridViewCheckBoxColumn.Wrap<DataGridViewColumn>(); }
		/// <summary>
		/// Wraps the same inner column as VallaRel.ICloneable.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)] public VallaRel.ICloneable AsICloneable() { return _DataGridViewCheckBoxColumn.Wrap<ICloneable>(); }
		/// <summary>
		/// Wraps the same inner column as VallaRel.IDisposable.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)] public VallaRel.IDisposable AsIDisposable() { return _DataGridViewCheckBoxColumn.Wrap<IDisposable>(); }
		/// <summary>
		/// Wraps the same inner column as VallaRel.ComponentModel.IComponent.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)] public VallaRel.ComponentModel.IComponent AsIComponent() { return _DataGridViewCheckBoxColumn.Wrap<IComponent>(); }
		/// <summary>
		/// Hides object.GetType. It returns the type of the inner column, converted from
		/// System.Type to VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(60)] public VallaRel.Type GetType() { return (System.Type)_DataGridViewCheckBoxColumn.GetType(); }
		/// <summary>
		/// base.GetType here yields the runtime type of this wrapper class itself, not of the inner
		/// column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)] public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
		/// <summary>
		/// Returns the inner column instance, the same reference the implicit conversion to the
		/// Windows Forms type gives.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)] public object Unwrap() { return _DataGridViewCheckBoxColumn; }
		/// <summary>
		/// Forwards to the inner column, so the result is based on the Windows Forms object rather
		/// than on this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)] public VallaRel.IntPtr AsPointer() { return _DataGridViewCheckBoxColumn.AsPointer(); }
		/// <summary>
		/// Same result as the implicit conversion to ClrObject, except that calling it on a null
		/// reference throws instead of giving null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)] public VallaRel.ClrObject AsClrObject() { return _DataGridViewCheckBoxColumn.AsClrObject(); }
	}
}
