/*
 * Exposes a Windows Forms link column to late-bound callers through a wrapper that holds one
 * framework column and forwards its properties and methods to it. Instances come from the
 * constructors or the implicit conversions. The conversions turn null on either side into null,
 * and otherwise wrap the given column without copying it. Most members pass values straight
 * through, while Site, Tag_, Clone_ and the As... methods go through ClrUtils to move between
 * framework objects and this library's wrappers. The Disposed event can be joined with a managed
 * EventHandler, which is tracked in a dictionary here, or with pointer or delegate callbacks held
 * by ClrEventCallbacks.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms {

	public class DataGridViewLinkColumn : IClrObject {
		/// <summary>
		/// The wrapped column; every forwarding member reads or writes this one instance, so
		/// several wrappers built around the same column share all its state.
		/// </summary>
		private System.Windows.Forms.DataGridViewLinkColumn _DataGridViewLinkColumn;
		/// <summary>
		/// Maps each caller handler to the System.EventHandler wrapper, or multicast of wrappers,
		/// subscribed for it, because the wrapper delegate is what must later be passed to -=.
		/// Delegates with the same target and method compare equal, so they share one entry.
		/// </summary>
		private System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

		/// <summary>
		/// Stores the given reference as is, so changes made through this wrapper show on that
		/// column and the reverse.
		/// </summary>
		public DataGridViewLinkColumn(System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn) {
			_DataGridViewLinkColumn = dataGridViewLinkColumn;
		}

		/// <summary>
		/// Creates a fresh framework column with default settings for this wrapper to own.
		/// </summary>
		public DataGridViewLinkColumn() {
			_DataGridViewLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
		}

		/// <summary>
		/// Gets the framework link column behind a DataGridViewColumn wrapper through
		/// ClrUtils.UnWrap, then reuses the wrapping constructor.
		/// </summary>
		public DataGridViewLinkColumn(DataGridViewColumn datagridviewcolumn) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewLinkColumn>(datagridviewcolumn)) {
		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so two conversions of one column give different
		/// wrapper objects that still forward to the same column.
		/// </summary>
		public static implicit operator DataGridViewLinkColumn(System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn) {
			if(dataGridViewLinkColumn != null) {
				return new DataGridViewLinkColumn(dataGridViewLinkColumn);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Hands back the inner column itself, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewLinkColumn(DataGridViewLinkColumn dataGridViewLinkColumn) {
			if(dataGridViewLinkColumn != null) {
				return dataGridViewLinkColumn._DataGridViewLinkColumn;
			} else {
				return null;
			}
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
		/// object is neither null nor a framework link column.
		/// </summary>
		public static implicit operator DataGridViewLinkColumn(ClrObject rObject) {
			if(rObject != null) {
				return new DataGridViewLinkColumn((System.Windows.Forms.DataGridViewLinkColumn)ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		public static implicit operator ClrObject(DataGridViewLinkColumn dataGridViewLinkColumn) {
			if(dataGridViewLinkColumn != null) {
				return ClrUtils.AsClrObject(dataGridViewLinkColumn._DataGridViewLinkColumn);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Each DispId is the fixed dispatch number late-bound clients use to reach a member; keep
		/// them unique and unchanged, or a caller that resolved a member by number would reach a
		/// different one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public Color ActiveLinkColor {
			get {
				return _DataGridViewLinkColumn.ActiveLinkColor;
			} set {
				_DataGridViewLinkColumn.ActiveLinkColor = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public DataGridViewCell CellTemplate {
			get {
				return _DataGridViewLinkColumn.CellTemplate;
			} set {
				_DataGridViewLinkColumn.CellTemplate = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public System.Windows.Forms.LinkBehavior LinkBehavior {
			get {
				return _DataGridViewLinkColumn.LinkBehavior;
			} set {
				_DataGridViewLinkColumn.LinkBehavior = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public Color LinkColor {
			get {
				return _DataGridViewLinkColumn.LinkColor;
			} set {
				_DataGridViewLinkColumn.LinkColor = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public System.String Text {
			get {
				return _DataGridViewLinkColumn.Text;
			} set {
				_DataGridViewLinkColumn.Text = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public System.Boolean TrackVisitedState {
			get {
				return _DataGridViewLinkColumn.TrackVisitedState;
			} set {
				_DataGridViewLinkColumn.TrackVisitedState = value;
			}
		}

		/// <summary>
		/// When true, the framework shows the column's Text in every link cell in place of the cell
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public System.Boolean UseColumnTextForLinkValue {
			get {
				return _DataGridViewLinkColumn.UseColumnTextForLinkValue;
			} set {
				_DataGridViewLinkColumn.UseColumnTextForLinkValue = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public Color VisitedLinkColor {
			get {
				return _DataGridViewLinkColumn.VisitedLinkColor;
			} set {
				_DataGridViewLinkColumn.VisitedLinkColor = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public System.Windows.Forms.DataGridViewAutoSizeColumnMode AutoSizeMode {
			get {
				return _DataGridViewLinkColumn.AutoSizeMode;
			} set {
				_DataGridViewLinkColumn.AutoSizeMode = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public Type CellType {
			get {
				return _DataGridViewLinkColumn.CellType;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public ContextMenuStrip ContextMenuStrip {
			get {
				return _DataGridViewLinkColumn.ContextMenuStrip;
			} set {
				_DataGridViewLinkColumn.ContextMenuStrip = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public System.String DataPropertyName {
			get {
				return _DataGridViewLinkColumn.DataPropertyName;
			} set {
				_DataGridViewLinkColumn.DataPropertyName = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public DataGridViewCellStyle DefaultCellStyle {
			get {
				return _DataGridViewLinkColumn.DefaultCellStyle;
			} set {
				_DataGridViewLinkColumn.DefaultCellStyle = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public System.Int32 DisplayIndex {
			get {
				return _DataGridViewLinkColumn.DisplayIndex;
			} set {
				_DataGridViewLinkColumn.DisplayIndex = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public System.Int32 DividerWidth {
			get {
				return _DataGridViewLinkColumn.DividerWidth;
			} set {
				_DataGridViewLinkColumn.DividerWidth = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public float FillWeight {
			get {
				return _DataGridViewLinkColumn.FillWeight;
			} set {
				_DataGridViewLinkColumn.FillWeight = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public System.Boolean Frozen {
			get {
				return _DataGridViewLinkColumn.Frozen;
			} set {
				_DataGridViewLinkColumn.Frozen = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public DataGridViewColumnHeaderCell HeaderCell {
			get {
				return _DataGridViewLinkColumn.HeaderCell;
			} set {
				_DataGridViewLinkColumn.HeaderCell = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public System.String HeaderText {
			get {
				return _DataGridViewLinkColumn.HeaderText;
			} set {
				_DataGridViewLinkColumn.HeaderText = value;
			}
		}

		/// <summary>
		/// Read-only; gives the mode actually in effect once a NotSet column mode falls back to the
		/// grid's setting, unlike AutoSizeMode above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public System.Windows.Forms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode {
			get {
				return _DataGridViewLinkColumn.InheritedAutoSizeMode;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public DataGridViewCellStyle InheritedStyle {
			get {
				return _DataGridViewLinkColumn.InheritedStyle;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public System.Boolean IsDataBound {
			get {
				return _DataGridViewLinkColumn.IsDataBound;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public System.Int32 MinimumWidth {
			get {
				return _DataGridViewLinkColumn.MinimumWidth;
			} set {
				_DataGridViewLinkColumn.MinimumWidth = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public System.String Name {
			get {
				return _DataGridViewLinkColumn.Name;
			} set {
				_DataGridViewLinkColumn.Name = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public System.Boolean ReadOnly {
			get {
				return _DataGridViewLinkColumn.ReadOnly;
			} set {
				_DataGridViewLinkColumn.ReadOnly = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public System.Windows.Forms.DataGridViewTriState Resizable {
			get {
				return _DataGridViewLinkColumn.Resizable;
			} set {
				_DataGridViewLinkColumn.Resizable = value;
			}
		}

		/// <summary>
		/// Converts in both directions through ClrUtils, so callers see this library's ISite while
		/// the column keeps the framework ISite.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public VallaRel.ComponentModel.ISite Site {
			get {
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridViewLinkColumn.Site);
			} set {
				_DataGridViewLinkColumn.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public System.Windows.Forms.DataGridViewColumnSortMode SortMode {
			get {
				return _DataGridViewLinkColumn.SortMode;
			} set {
				_DataGridViewLinkColumn.SortMode = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public System.String ToolTipText {
			get {
				return _DataGridViewLinkColumn.ToolTipText;
			} set {
				_DataGridViewLinkColumn.ToolTipText = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public Type ValueType {
			get {
				return _DataGridViewLinkColumn.ValueType;
			} set {
				_DataGridViewLinkColumn.ValueType = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public System.Boolean Visible {
			get {
				return _DataGridViewLinkColumn.Visible;
			} set {
				_DataGridViewLinkColumn.Visible = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public System.Int32 Width {
			get {
				return _DataGridViewLinkColumn.Width;
			} set {
				_DataGridViewLinkColumn.Width = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public Type DefaultHeaderCellType {
			get {
				return _DataGridViewLinkColumn.DefaultHeaderCellType;
			} set {
				_DataGridViewLinkColumn.DefaultHeaderCellType = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public System.Boolean Displayed {
			get {
				return _DataGridViewLinkColumn.Displayed;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public System.Boolean HasDefaultCellStyle {
			get {
				return _DataGridViewLinkColumn.HasDefaultCellStyle;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public System.Int32 Index {
			get {
				return _DataGridViewLinkColumn.Index;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public System.Boolean Selected {
			get {
				return _DataGridViewLinkColumn.Selected;
			} set {
				_DataGridViewLinkColumn.Selected = value;
			}
		}

		/// <summary>
		/// Gives the raw object; Tag_ below reads and writes the same slot but converts through
		/// ClrUtils for callers that work in ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public System.Object Tag {
			get {
				return _DataGridViewLinkColumn.Tag;
			} set {
				_DataGridViewLinkColumn.Tag = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public ClrObject Tag_ {
			get {
				return ClrUtils.AsClrObject(_DataGridViewLinkColumn.Tag);
			} set {
				_DataGridViewLinkColumn.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public System.Windows.Forms.DataGridViewElementStates State {
			get {
				return _DataGridViewLinkColumn.State;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public DataGridView DataGridView {
			get {
				return _DataGridViewLinkColumn.DataGridView;
			}
		}

		/// <summary>
		/// Wraps the caller's handler in a new System.EventHandler, because the inner event takes
		/// only that type, and forwards sender and arguments with casts. A null handler is ignored.
		/// Adding the same handler twice subscribes two wrappers, so it then runs twice per event.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Add_Disposed(EventHandler Event) {
			if(Event != null) {
				System.EventHandler handler = delegate(object sender, System.EventArgs e) { Event((object)sender, (EventArgs)e); };
				_DataGridViewLinkColumn.Disposed += handler;
				// A second add of the same handler combines its wrapper with the stored one, so
				// each wrapper can be found and detached later.
				System.EventHandler existing;
				_DisposedHandlers[Event] = _DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
			}
		}

		/// <summary>
		/// Undoes one earlier Add_Disposed for this handler, newest first. It unsubscribes the last
		/// wrapper in the stored invocation list, keeps the rest, and drops the key once none
		/// remain. Example: after two adds the entry holds wrappers A+B; the first remove detaches
		/// B and leaves A, and the second detaches A and deletes the key. An unknown or null
		/// handler is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public void Remove_Disposed(EventHandler Event) {
			if(Event != null) {
				System.EventHandler handler;
				if(_DisposedHandlers.TryGetValue(Event, out handler)) {
					System.Delegate[] list = handler.GetInvocationList();
					System.EventHandler last = (System.EventHandler)list[list.Length - 1];
					_DataGridViewLinkColumn.Disposed -= last;
					if(list.Length > 1) _DisposedHandlers[Event] = handler - last; else _DisposedHandlers.Remove(Event);
				}
			}
		}

		/// <summary>
		/// Pointer and delegate registrations are kept by ClrEventCallbacks under the event name
		/// and the inner column, not in _DisposedHandlers, so they must be removed with the
		/// matching Remove_Disposed overload.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewLinkColumn, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Matches the registration by function pointer and column alone; the object pointer given
		/// when registering is not passed here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public void Remove_Disposed(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewLinkColumn, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewLinkColumn, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Matches the registration by the delegate given to the delegate-based Add_Disposed; a
		/// delegate attached through the EventHandler overload is not found this way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void Remove_Disposed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewLinkColumn, ADelegate);
		}

		/// <summary>
		/// Returns the framework's copy of the column as a plain, unwrapped object; Clone_ below
		/// yields such a copy as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public System.Object Clone() {
			return _DataGridViewLinkColumn.Clone();
		}

		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public ClrObject Clone_() {
			return ClrUtils.AsClrObject(_DataGridViewLinkColumn.Clone());
		}

		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public override System.String ToString() {
			return _DataGridViewLinkColumn.ToString();
		}

		/// <summary>
		/// Forwards to the framework, which measures the width the column's cells need for the
		/// given auto-size mode; fixedHeight says whether row heights stay as they are during that
		/// measurement.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public System.Int32 GetPreferredWidth(System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, System.Boolean fixedHeight) {
			return _DataGridViewLinkColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight);
		}

		/// <summary>
		/// Disposes the inner column; this wrapper keeps its reference and its handler dictionary
		/// afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public void Dispose() {
			_DataGridViewLinkColumn.Dispose();
		}

		/// <summary>
		/// Compares the inner column with whatever ClrUtils.UnwrapObject yields for obj, so the
		/// result follows the framework column's Equals rather than the identity of this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public override bool Equals(object obj) {
			return _DataGridViewLinkColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public bool Equals(ClrObject obj) {
			return _DataGridViewLinkColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the inner column to stay consistent with Equals, so wrappers around one column
		/// hash alike.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public override int GetHashCode() {
			return _DataGridViewLinkColumn.GetHashCode();
		}

		/// <summary>
		/// The As... methods re-wrap the same inner column as another wrapper or interface type
		/// through ClrUtils.Wrap; no new column is created.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public DataGridViewColumn AsDataGridViewColumn() {
			return VallaRel.Common.ClrUtils.Wrap<DataGridViewColumn>(_DataGridViewLinkColumn);
		}

		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public ICloneable AsICloneable() {
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_DataGridViewLinkColumn);
		}

		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DataGridViewLinkColumn);
		}

		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public VallaRel.ComponentModel.IComponent AsIComponent() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridViewLinkColumn);
		}

		/// <summary>
		/// Hides object.GetType so callers get the inner column's type; GetWrappedType below uses
		/// base.GetType to report this wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public new Type GetType() {
			return _DataGridViewLinkColumn.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner column itself, the same object the implicit conversion to the
		/// framework type gives.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public System.Object Unwrap() {
			return _DataGridViewLinkColumn;
		}

		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public IntPtr AsPointer() {
			// Passes the inner column to ClrUtils.AsPointer, which decides how the returned
			// pointer is produced.
			return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewLinkColumn);
		}

		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewLinkColumn);
		}
	}
}
