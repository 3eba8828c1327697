/*
 * Wraps a WinForms DataGridViewComboBoxColumn so that callers working through IClrObject and
 * numbered dispatch members can configure a combo-box column. Nearly every property reads or
 * writes the same-named property of the single wrapped column. Members ending in an underscore are
 * the exceptions: they exchange values as ClrObject, wrapping on read and unwrapping on write. The
 * Disposed event can be subscribed three ways: with a managed handler kept by ClrEventCallbacks,
 * with an object pointer plus function pointer, or with an object pointer plus delegate. Each
 * remove method undoes only its matching add. Conversion operators map null to null and otherwise
 * wrap or unwrap the column.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewComboBoxColumn : IClrObject
	{
		/// <summary>
		/// The only state: every member reads or changes this column, and nothing here replaces it
		/// after construction.
		/// </summary>
		private global::System.Windows.Forms.DataGridViewComboBoxColumn _DataGridViewComboBoxColumn;

		public DataGridViewComboBoxColumn(global::System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn)
		{
			_DataGridViewComboBoxColumn = dataGridViewComboBoxColumn;
		}

		public DataGridViewComboBoxColumn()
		{
			_DataGridViewComboBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
		}

		/// <summary>
		/// Unwraps the given column wrapper with ClrUtils.UnWrap to the WinForms combo-box column
		/// type and then chains to the wrapping constructor.
		/// </summary>
		public DataGridViewComboBoxColumn(DataGridViewColumn datagridviewcolumn) : this(ClrUtils.UnWrap<global::System.Windows.Forms.DataGridViewComboBoxColumn>(datagridviewcolumn))
		{
		}

		/// <summary>
		/// A new wrapper is created on every conversion, so identity checks on wrappers do not tell
		/// whether two wrappers hold the same column; Equals does.
		/// </summary>
		public static implicit operator DataGridViewComboBoxColumn(global::System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn)
		{
			if (dataGridViewComboBoxColumn != null)
			{
				return new DataGridViewComboBoxColumn(dataGridViewComboBoxColumn);
			}
			return null;
		}

		public static implicit operator global::System.Windows.Forms.DataGridViewComboBoxColumn(DataGridViewComboBoxColumn dataGridViewComboBoxColumn)
		{
			if (dataGridViewComboBoxColumn != null)
				return dataGridViewComboBoxColumn._DataGridViewComboBoxColumn;
			return null;
		}


		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject holding some other column type
		/// throws InvalidCastException instead of converting.
		/// </summary>
		public static implicit operator DataGridViewComboBoxColumn(ClrObject rObject)
		{
			if (rObject != null)
				return new DataGridViewComboBoxColumn((global::System.Windows.Forms.DataGridViewComboBoxColumn)ClrUtils.UnwrapObject(rObject));
			return null;
		}


		public static implicit operator ClrObject(DataGridViewComboBoxColumn dataGridViewComboBoxColumn)
		{
			if (dataGridViewComboBoxColumn != null)
				return ClrUtils.AsClrObject(dataGridViewComboBoxColumn._DataGridViewComboBoxColumn);
			return null;
		}


		/// <summary>
		/// Dispatch IDs are consecutive from 0 through 68; late-bound callers bind by number, so
		/// inserting a member in the middle shifts every later ID.
		/// </summary>
		[DispId(0)]
		public bool AutoComplete 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.AutoComplete;

			 }
			 set {
				 _DataGridViewComboBoxColumn.AutoComplete = value;

			 }
		}

		[DispId(1)]
		public DataGridViewCell CellTemplate 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.CellTemplate;

			 }
			 set {
				 _DataGridViewComboBoxColumn.CellTemplate = value;

			 }
		}

		[DispId(2)]
		public object DataSource 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DataSource;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DataSource = value;

			 }
		}

		/// <summary>
		/// Same data source as DataSource, but the getter wraps it with ClrUtils.AsClrObject and
		/// the setter unwraps the ClrObject before assignment; DataSource stores its argument as
		/// given.
		/// </summary>
		[DispId(3)]
		public ClrObject DataSource_ 
		{ 
			 get 
			 {
				return ClrUtils.AsClrObject(_DataGridViewComboBoxColumn.DataSource);

			 }
			 set {
				 _DataGridViewComboBoxColumn.DataSource = ClrUtils.UnwrapObject(value);

			 }
		}

		[DispId(4)]
		public string DisplayMember 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DisplayMember;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DisplayMember = value;

			 }
		}

		[DispId(5)]
		public global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle DisplayStyle 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DisplayStyle;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DisplayStyle = value;

			 }
		}

		[DispId(6)]
		public bool DisplayStyleForCurrentCellOnly 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DisplayStyleForCurrentCellOnly;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DisplayStyleForCurrentCellOnly = value;

			 }
		}

		[DispId(7)]
		public int DropDownWidth 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DropDownWidth;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DropDownWidth = value;

			 }
		}

		[DispId(8)]
		public global::System.Windows.Forms.FlatStyle FlatStyle 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.FlatStyle;

			 }
			 set {
				 _DataGridViewComboBoxColumn.FlatStyle = value;

			 }
		}

		/// <summary>
		/// Read-only: the WinForms item collection is converted by the implicit operator of
		/// DataGridViewComboBoxCell_ObjectCollection, giving a fresh wrapper on each read and null
		/// when the column returns null.
		/// </summary>
		[DispId(9)]
		public DataGridViewComboBoxCell_ObjectCollection Items 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Items;

			 }

		}

		[DispId(10)]
		public string ValueMember 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.ValueMember;

			 }
			 set {
				 _DataGridViewComboBoxColumn.ValueMember = value;

			 }
		}

		[DispId(11)]
		public int MaxDropDownItems 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.MaxDropDownItems;

			 }
			 set {
				 _DataGridViewComboBoxColumn.MaxDropDownItems = value;

			 }
		}

		[DispId(12)]
		public bool Sorted 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Sorted;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Sorted = value;

			 }
		}

		[DispId(13)]
		public global::System.Windows.Forms.DataGridViewAutoSizeColumnMode AutoSizeMode 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.AutoSizeMode;

			 }
			 set {
				 _DataGridViewComboBoxColumn.AutoSizeMode = value;

			 }
		}

		[DispId(14)]
		public Type CellType 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.CellType;

			 }

		}

		[DispId(15)]
		public ContextMenuStrip ContextMenuStrip 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.ContextMenuStrip;

			 }
			 set {
				 _DataGridViewComboBoxColumn.ContextMenuStrip = value;

			 }
		}

		[DispId(16)]
		public string DataPropertyName 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DataPropertyName;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DataPropertyName = value;

			 }
		}

		[DispId(17)]
		public DataGridViewCellStyle DefaultCellStyle 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DefaultCellStyle;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DefaultCellStyle = value;

			 }
		}

		[DispId(18)]
		public int DisplayIndex 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DisplayIndex;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DisplayIndex = value;

			 }
		}

		[DispId(19)]
		public int DividerWidth 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DividerWidth;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DividerWidth = value;

			 }
		}

		[DispId(20)]
		public float FillWeight 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.FillWeight;

			 }
			 set {
				 _DataGridViewComboBoxColumn.FillWeight = value;

			 }
		}

		[DispId(21)]
		public bool Frozen 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Frozen;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Frozen = value;

			 }
		}

		[DispId(22)]
		public DataGridViewColumnHeaderCell HeaderCell 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.HeaderCell;

			 }
			 set {
				 _DataGridViewComboBoxColumn.HeaderCell = value;

			 }
		}

		[DispId(23)]
		public string HeaderText 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.HeaderText;

			 }
			 set {
				 _DataGridViewComboBoxColumn.HeaderText = value;

			 }
		}

		[DispId(24)]
		public global::System.Windows.Forms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.InheritedAutoSizeMode;

			 }

		}

		[DispId(25)]
		public DataGridViewCellStyle InheritedStyle 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.InheritedStyle;

			 }

		}

		[DispId(26)]
		public bool IsDataBound 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.IsDataBound;

			 }

		}

		[DispId(27)]
		public int MinimumWidth 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.MinimumWidth;

			 }
			 set {
				 _DataGridViewComboBoxColumn.MinimumWidth = value;

			 }
		}

		[DispId(28)]
		public string Name 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Name;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Name = value;

			 }
		}

		[DispId(29)]
		public bool ReadOnly 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.ReadOnly;

			 }
			 set {
				 _DataGridViewComboBoxColumn.ReadOnly = value;

			 }
		}

		[DispId(30)]
		public global::System.Windows.Forms.DataGridViewTriState Resizable 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Resizable;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Resizable = value;

			 }
		}

		/// <summary>
		/// The getter wraps the column's site as the VallaRel ISite; the setter unwraps the given
		/// value back to the System.ComponentModel ISite before assigning it.
		/// </summary>
		[DispId(31)]
		public VallaRel.ComponentModel.ISite Site 
		{ 
			 get 
			 {
				 return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridViewComboBoxColumn.Site);

			 }
			 set {
				 _DataGridViewComboBoxColumn.Site = ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value);

			 }
		}

		[DispId(32)]
		public global::System.Windows.Forms.DataGridViewColumnSortMode SortMode 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.SortMode;

			 }
			 set {
				 _DataGridViewComboBoxColumn.SortMode = value;

			 }
		}

		[DispId(33)]
		public string ToolTipText 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.ToolTipText;

			 }
			 set {
				 _DataGridViewComboBoxColumn.ToolTipText = value;

			 }
		}

		[DispId(34)]
		public Type ValueType 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.ValueType;

			 }
			 set {
				 _DataGridViewComboBoxColumn.ValueType = value;

			 }
		}

		[DispId(35)]
		public bool Visible 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Visible;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Visible = value;

			 }
		}

		[DispId(36)]
		public int Width 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Width;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Width = value;

			 }
		}

		[DispId(37)]
		public Type DefaultHeaderCellType 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DefaultHeaderCellType;

			 }
			 set {
				 _DataGridViewComboBoxColumn.DefaultHeaderCellType = value;

			 }
		}

		[DispId(38)]
		public bool Displayed 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Displayed;

			 }

		}

		[DispId(39)]
		public bool HasDefaultCellStyle 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.HasDefaultCellStyle;

			 }

		}

		[DispId(40)]
		public int Index 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Index;

			 }

		}

		[DispId(41)]
		public bool Selected 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Selected;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Selected = value;

			 }
		}

		[DispId(42)]
		public object Tag 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.Tag;

			 }
			 set {
				 _DataGridViewComboBoxColumn.Tag = value;

			 }
		}

		/// <summary>
		/// ClrObject view of Tag: the getter wraps the stored tag, and the setter unwraps its
		/// argument before assigning it.
		/// </summary>
		[DispId(43)]
		public ClrObject Tag_ 
		{ 
			 get 
			 {
				return ClrUtils.AsClrObject(_DataGridViewComboBoxColumn.Tag);

			 }
			 set {
				 _DataGridViewComboBoxColumn.Tag = ClrUtils.UnwrapObject(value);

			 }
		}

		[DispId(44)]
		public global::System.Windows.Forms.DataGridViewElementStates State 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.State;

			 }

		}

		[DispId(45)]
		public DataGridView DataGridView 
		{ 
			 get 
			 {
				 return _DataGridViewComboBoxColumn.DataGridView;

			 }

		}

		/// <summary>
		/// A null handler is skipped. The lambda forwards sender and the cast event args to Event.
		/// KeepHandler receives the event name, the wrapped column and Event together with that
		/// lambda, and its result is what gets subscribed. Remove_Disposed later passes the same
		/// name, column and Event to TakeHandler.
		/// </summary>
		[DispId(46)]
		public void Add_Disposed(EventHandler Event) 
		{
			if (Event != null)
			{
				_DataGridViewComboBoxColumn.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridViewComboBoxColumn, Event, (global::System.EventHandler)((object sender, global::System.EventArgs e) =>
				{
					Event(sender, (EventArgs)e);
				}
				));
			}
		}

		/// <summary>
		/// A null handler is ignored. ClrEventCallbacks hands back the delegate that Add_Disposed
		/// subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(47)]
		public void Remove_Disposed(EventHandler Event) 
		{
			if (Event != null)
			{
				_DataGridViewComboBoxColumn.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridViewComboBoxColumn, Event, (global::System.EventHandler)((object sender, global::System.EventArgs e) =>
				{
					Event(sender, (EventArgs)e);
				}
				));
			}
		}

		/// <summary>
		/// Registers a callback given as an object pointer and a function pointer with
		/// ClrEventCallbacks under the name "Disposed" for this column; nothing is attached to the
		/// column's event directly here.
		/// </summary>
		[DispId(48)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewComboBoxColumn, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer identifies the registration to drop, together with the event
		/// name and this column; the object pointer used when adding is not needed.
		/// </summary>
		[DispId(49)]
		public void Remove_Disposed(IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewComboBoxColumn, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but the callback is given as a delegate; the
		/// delegate overload of Remove_Disposed undoes it.
		/// </summary>
		[DispId(50)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewComboBoxColumn, DelphiObject, ADelegate);
		}

		[DispId(51)]
		public void Remove_Disposed(Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewComboBoxColumn, ADelegate);
		}

		/// <summary>
		/// Clone returns the clone as a plain object, while Clone_ returns the same result wrapped
		/// as a ClrObject for callers that handle only wrapped values.
		/// </summary>
		[DispId(52)]
		public object Clone() 
		{
			return _DataGridViewComboBoxColumn.Clone();
		}

		[DispId(53)]
		public ClrObject Clone_() 
		{
			return (ClrObject)(ClrUtils.AsClrObject(_DataGridViewComboBoxColumn.Clone()));
		}

		[DispId(54)]
		public override string ToString() 
		{
			return _DataGridViewComboBoxColumn.ToString();
		}

		[DispId(55)]
		public int GetPreferredWidth(global::System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, bool fixedHeight) 
		{
			return _DataGridViewComboBoxColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight);
		}

		/// <summary>
		/// Disposes the wrapped column itself; this wrapper keeps its reference, so later member
		/// calls reach a disposed column.
		/// </summary>
		[DispId(56)]
		public void Dispose() 
		{
			 _DataGridViewComboBoxColumn.Dispose();
		}

		/// <summary>
		/// Both Equals overloads unwrap the argument and compare it with the wrapped column, and
		/// GetHashCode also comes from the column, so the two stay consistent.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj) 
		{
			return _DataGridViewComboBoxColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(58)]
		public bool Equals(ClrObject obj) 
		{
			return _DataGridViewComboBoxColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(59)]
		public override int GetHashCode() 
		{
			return _DataGridViewComboBoxColumn.GetHashCode();
		}

		/// <summary>
		/// Each As method passes the same column to ClrUtils.Wrap with a different target type,
		/// giving a view through that base class or interface without copying the column.
		/// </summary>
		[DispId(60)]
		public DataGridViewColumn AsDataGridViewColumn() 
		{
			return ClrUtils.Wrap<DataGridViewColumn>(_DataGridViewComboBoxColumn);
		}

		[DispId(61)]
		public ICloneable AsICloneable() 
		{
			return ClrUtils.Wrap<ICloneable>(_DataGridViewComboBoxColumn);
		}

		[DispId(62)]
		public IDisposable AsIDisposable() 
		{
			return ClrUtils.Wrap<IDisposable>(_DataGridViewComboBoxColumn);
		}

		[DispId(63)]
		public VallaRel.ComponentModel.IComponent AsIComponent() 
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridViewComboBoxColumn);
		}

		/// <summary>
		/// Hidden with new: GetType reports the wrapped column's type, while GetWrappedType uses
		/// base.GetType and so reports this wrapper class.
		/// </summary>
		[DispId(64)]
		public new Type GetType() 
		{
			return _DataGridViewComboBoxColumn.GetType();
		}

		[DispId(65)]
		public Type GetWrappedType() 
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the column instance stored in the field; it is the same object the implicit
		/// conversion to the WinForms column gives back.
		/// </summary>
		[DispId(66)]
		public object Unwrap() 
		{
			return _DataGridViewComboBoxColumn;
		}

		[DispId(67)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewComboBoxColumn);
		}

		[DispId(68)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewComboBoxColumn);
		}
	}
}
