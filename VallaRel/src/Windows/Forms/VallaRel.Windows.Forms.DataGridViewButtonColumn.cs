using VallaRel.Common;
using VallaRel.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WForms = System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Represents a column of <see cref="T:System.Windows.Forms.DataGridViewButtonCell" /> objects that derives from the 
    /// <see cref="T:System.Windows.Forms.DataGridViewColumn" /> base class.
    /// </summary>
    //MSHelpViewer:Xlinkify System.Windows.Forms.DataGridViewButtonColumn
    public class DataGridViewButtonColumn : IClrObject
    {
        /// <summary>
        /// Every member forwards to this Windows Forms column.
        /// </summary>
        WForms.DataGridViewButtonColumn _DataGridViewButtonColumn;

        /// <summary>
        /// Keyed by the host's handler so each Add_Disposed(EventHandler) can be undone by
        /// Remove_Disposed with the same delegate.
        /// </summary>
        Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new Dictionary<EventHandler, System.EventHandler>();

        public DataGridViewButtonColumn(WForms.DataGridViewButtonColumn dataGridViewButtonColumn)
        {
            _DataGridViewButtonColumn = dataGridViewButtonColumn;
        }

        public DataGridViewButtonColumn()
        {
            _DataGridViewButtonColumn = new WForms.DataGridViewButtonColumn();
        }

        /// <summary>
        /// Unwraps a generic column wrapper to the Windows Forms button column it holds and wraps
        /// that.
        /// </summary>
        public DataGridViewButtonColumn(DataGridViewColumn datagridviewcolumn) : this(ClrUtils.UnWrap<WForms.DataGridViewButtonColumn>(datagridviewcolumn))
        {

        }

        /// <summary>
        /// Wraps the	<see cref="WForms.DataGridViewButtonColumn" />	in a	<see cref="DataGridViewButtonColumn" />	class.
        /// The returned object will have an implicit reference to _DataGridViewButtonColumn and this will prevent garbage collection until the
        /// returned object is released.
        /// </summary>
        /// <param name="dataGridViewButtonColumn">The object to wrap</param>
        /// <returns>The wrapped object</returns>
        public static implicit operator DataGridViewButtonColumn( WForms.DataGridViewButtonColumn dataGridViewButtonColumn )
        {
            // Null maps to null so a missing column passes through the conversion.
            if (dataGridViewButtonColumn != null)
            {
                // Each conversion makes a new wrapper, so two wrappers of one column are different
                // objects; Equals and GetHashCode forward to the column to make them compare
                // alike.
                return new DataGridViewButtonColumn ( dataGridViewButtonColumn );
            }

            return null;
        }

        /// <summary>
        /// Unwraps the	returned	<see cref="WForms.DataGridViewButtonColumn" />	from the input	<see cref="DataGridViewButtonColumn" />	.
        /// </summary>
        /// <param name="dataGridViewButtonColumn">The object to unwrap</param>
        /// <returns>The unwrapped object</returns>
        public static implicit operator WForms.DataGridViewButtonColumn( DataGridViewButtonColumn dataGridViewButtonColumn)
        {
            if (dataGridViewButtonColumn != null)
            {
                return dataGridViewButtonColumn._DataGridViewButtonColumn;
            }

            return null;
        }

        public static implicit operator DataGridViewButtonColumn(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is some other
                // non-null type.
                return new DataGridViewButtonColumn((WForms.DataGridViewButtonColumn)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }



        public static implicit operator ClrObject(DataGridViewButtonColumn dataGridViewButtonColumn)
        {
            if (dataGridViewButtonColumn != null)
            {
                // The ClrObject holds the inner Windows Forms column, not this wrapper.
                return ClrUtils.AsClrObject(dataGridViewButtonColumn._DataGridViewButtonColumn);
            }

            return null;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the cell template.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
        public DataGridViewCell CellTemplate
        {
            // The casts convert between the wrapper types and the Windows Forms types in both
            // directions.
            get { 
                return ( DataGridViewCell ) _DataGridViewButtonColumn.CellTemplate; 
            }
            set { 
                _DataGridViewButtonColumn.CellTemplate = (WForms.DataGridViewCell)value; 
            }
        }

        /// <summary>
        /// Gets or sets the style applied by default to cells in the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
        public DataGridViewCellStyle DefaultCellStyle
        {
            get { 
                return (DataGridViewCellStyle)_DataGridViewButtonColumn.DefaultCellStyle; 
            }
            set { 
                _DataGridViewButtonColumn.DefaultCellStyle = (WForms.DataGridViewCellStyle)value; 
            }
        }

        /// <summary>
        /// Gets or sets the cell's flat style.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
        public FlatStyle FlatStyle
        {
            get { 
                return _DataGridViewButtonColumn.FlatStyle; 
            }
            set { 
                _DataGridViewButtonColumn.FlatStyle = value; 
            }
        }

        /// <summary>
        /// Gets or sets the static string displayed in each cell in the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Text
        {
            get { 
                return _DataGridViewButtonColumn.Text; 
            }
            set { 
                _DataGridViewButtonColumn.Text = value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the button can display a different value for every cell or if it displays the same value for all the cells.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool UseColumnTextForButtonValue
        {
            get { 
                return _DataGridViewButtonColumn.UseColumnTextForButtonValue; 
            }
            set { 
                _DataGridViewButtonColumn.UseColumnTextForButtonValue = value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how the column width is determined.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
        public WForms.DataGridViewAutoSizeColumnMode AutoSizeMode
        {
            get { 
                return _DataGridViewButtonColumn.AutoSizeMode; 
            }
            set { 
                _DataGridViewButtonColumn.AutoSizeMode = value; 
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Windows.Forms.DataGridViewButtonCell" /> type.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type CellType
        {
            get { 
                return (Type)_DataGridViewButtonColumn.CellType; 
            }
        }

        /// <summary>
        /// Gets or sets the shortcut menu for the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { 
                return (ContextMenuStrip)_DataGridViewButtonColumn.ContextMenuStrip; 
            }
            set { 
                _DataGridViewButtonColumn.ContextMenuStrip = (WForms.ContextMenuStrip)value; 
            }
        }

        /// <summary>
        /// Gets or sets the name of the property that the cells in this column are bound to.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
        public string DataPropertyName
        {
            get { 
                return _DataGridViewButtonColumn.DataPropertyName; 
            }
            set { 
                _DataGridViewButtonColumn.DataPropertyName = value; 
            }
        }

        /// <summary>
        /// Gets or sets the display position of the column relative to other columns in the <see cref="T:System.Windows.Forms.DataGridView" />.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
        public int DisplayIndex
        {
            get { 
                return _DataGridViewButtonColumn.DisplayIndex; 
            }
            set { 
                _DataGridViewButtonColumn.DisplayIndex = value; 
            }
        }

        /// <summary>
        /// Gets or sets the border width between the column and the column to its left.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
        public int DividerWidth
        {
            get { 
                return _DataGridViewButtonColumn.DividerWidth; 
            }
            set { 
                _DataGridViewButtonColumn.DividerWidth = value; 
            }
        }

        /// <summary>
        /// Gets or sets the column's width relative to the other columns.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
        public float FillWeight
        {
            get { 
                return _DataGridViewButtonColumn.FillWeight; 
            }
            set { 
                _DataGridViewButtonColumn.FillWeight = value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the column is frozen.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Frozen
        {
            get { 
                return _DataGridViewButtonColumn.Frozen; 
            }
            set { 
                _DataGridViewButtonColumn.Frozen = value; 
            }
        }

        /// <summary>
        /// Gets or sets the column's header cell.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
        public DataGridViewColumnHeaderCell HeaderCell
        {
            get { 
                return (DataGridViewColumnHeaderCell)_DataGridViewButtonColumn.HeaderCell; 
            }
            set { 
                _DataGridViewButtonColumn.HeaderCell = (WForms.DataGridViewColumnHeaderCell)value; 
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the column header cell.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
        public string HeaderText
        {
            get { 
                return _DataGridViewButtonColumn.HeaderText; 
            }
            set { 
                _DataGridViewButtonColumn.HeaderText = value; 
            }
        }

        /// <summary>
        /// Gets the current column width determination mode.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
        public WForms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode
        {
            get { 
                return _DataGridViewButtonColumn.InheritedAutoSizeMode; 
            }
        }

        /// <summary>
        /// Gets the effective style currently applied to cells in the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
        public DataGridViewCellStyle InheritedStyle
        {
            get { 
                return (DataGridViewCellStyle)_DataGridViewButtonColumn.InheritedStyle; 
            }
        }

        /// <summary>
        /// Gets a value indicating whether the column is bound to a data source.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
        public bool IsDataBound
        {
            get { 
                return _DataGridViewButtonColumn.IsDataBound; 
            }
        }

        /// <summary>
        /// Gets or sets the minimum width, in pixels, of the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
        public int MinimumWidth
        {
            get { 
                return _DataGridViewButtonColumn.MinimumWidth; 
            }
            set { 
                _DataGridViewButtonColumn.MinimumWidth = value; 
            }
        }

        /// <summary>
        /// Gets or sets the object that contains the column's name.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
        public string Name
        {
            get { 
                return _DataGridViewButtonColumn.Name; 
            }
            set { 
                _DataGridViewButtonColumn.Name = value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user can edit cells in the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
        public bool ReadOnly
        {
            get { 
                return _DataGridViewButtonColumn.ReadOnly; 
            }
            set { 
                _DataGridViewButtonColumn.ReadOnly = value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user can resize the column at run time.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
        public DataGridViewTriState Resizable
        {
            get { 
                return _DataGridViewButtonColumn.Resizable; 
            }
            set { 
                _DataGridViewButtonColumn.Resizable = value; 
            }
        }

        /// <summary>
        /// Gets or sets the site of the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
        public ISite Site
        {
            // Site is wrapped on the way out and unwrapped on the way in, so the column only ever
            // holds a System.ComponentModel.ISite.
            get { 
                return ClrUtils.Wrap<ISite>(_DataGridViewButtonColumn.Site); 
            }
            set { 
                _DataGridViewButtonColumn.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how the column contents are sorted when the user clicks the column header.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
        public DataGridViewColumnSortMode SortMode
        {
            get { 
                return _DataGridViewButtonColumn.SortMode; 
            }
            set { 
                _DataGridViewButtonColumn.SortMode = value; 
            }
        }

        /// <summary>
        /// Gets or sets the ToolTip text for the column's header cell.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
        public string ToolTipText
        {
            get { 
                return _DataGridViewButtonColumn.ToolTipText; 
            }
            set { 
                _DataGridViewButtonColumn.ToolTipText = value; 
            }
        }

        /// <summary>
        /// Gets or sets the underlying data type of cells in the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
        public Type ValueType
        {
            get { 
                return (Type)_DataGridViewButtonColumn.ValueType; 
            }
            set { 
                _DataGridViewButtonColumn.ValueType = (System.Type)value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the column is visible.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
        public bool Visible
        {
            get { 
                return _DataGridViewButtonColumn.Visible; 
            }
            set { 
                _DataGridViewButtonColumn.Visible = value; 
            }
        }

        /// <summary>
        /// Gets or sets the width of the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
        public int Width
        {
            get { 
                return _DataGridViewButtonColumn.Width; 
            }
            set { 
                _DataGridViewButtonColumn.Width = value; 
            }
        }

        /// <summary>
        /// Gets or sets the default header cell type assigned to new columns in the Columns collection.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
        public Type DefaultHeaderCellType
        {
            get { 
                return (Type)_DataGridViewButtonColumn.DefaultHeaderCellType; 
            }
            set { 
                _DataGridViewButtonColumn.DefaultHeaderCellType = (System.Type)value; 
            }
        }

        /// <summary>
        /// Gets a value indicating whether the column has been drawn.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
        public bool Displayed
        {
            get { 
                return _DataGridViewButtonColumn.Displayed; 
            }
        }

        /// <summary>
        /// Gets a value indicating whether the column has a default cell style.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
        public bool HasDefaultCellStyle
        {
            get { 
                return _DataGridViewButtonColumn.HasDefaultCellStyle; 
            }
        }

        /// <summary>
        /// Gets the position of the column in the control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
        public int Index
        {
            get { 
                return _DataGridViewButtonColumn.Index; 
            }
        }

        /// <summary>
        /// Selected property
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
        public bool Selected
        {
            get { 
                return _DataGridViewButtonColumn.Selected; 
            }
            set { 
                _DataGridViewButtonColumn.Selected = value; 
            }
        }

		[System.Runtime.InteropServices.DispIdAttribute(33)]
        public Object Tag
        {
            get { 
                return _DataGridViewButtonColumn.Tag; 
            }
            set { 
                _DataGridViewButtonColumn.Tag = value; 
            }
        }

		/// <summary>
		/// Tag_ reads and writes the same Tag as Tag, passed through ClrObject for hosts that take
		/// that type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
        public ClrObject Tag_
        {
            get { 
                return ClrUtils.AsClrObject(_DataGridViewButtonColumn.Tag); 
            }
            set { 
                _DataGridViewButtonColumn.Tag = ClrUtils.UnwrapObject (value); 
            }
        }

        /// <summary>
        /// Gets a value indicating the state of the column.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(35)]
        public DataGridViewElementStates State
        {
            get { 
                return _DataGridViewButtonColumn.State; 
            }
        }

        /// <summary>
        /// Gets a reference to the <see cref="T:System.Windows.Forms.DataGridView" /> that the column belongs to.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
        public DataGridView DataGridView
        {
            get { 
                return (DataGridView)_DataGridViewButtonColumn.DataGridView; 
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs when the <see cref="T:System.Windows.Forms.DataGridViewButtonColumn" /> is disposed.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
        public void Add_Disposed( EventHandler Event )
        {
            // A null handler is ignored rather than attached.
            if (Event != null)
            {
                // The lambda adapts the host's EventHandler to System.EventHandler and forwards
                // sender and arguments unchanged.
                System.EventHandler handler = (object sender, System.EventArgs e) =>
                {
                    Event(sender,e);
                };
                // The map keeps the lambda actually attached to the column, because
                // Remove_Disposed must detach that same delegate instance; a fresh lambda built
                // around the same Event would not compare equal, and -= would leave the first one
                // attached.
                System.EventHandler existing;
                _DisposedHandlers[Event] = _DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _DataGridViewButtonColumn.Disposed += handler;
            }
        }

		[System.Runtime.InteropServices.DispIdAttribute(38)]
        public void Remove_Disposed( EventHandler Event )
        {
            System.EventHandler handler;
            // Removal does nothing for null or for a handler that was never added here, so a
            // repeated Remove_Disposed is harmless.
            if (Event != null && _DisposedHandlers.TryGetValue(Event, out handler))
            {
                // Detach before dropping the entry, since the map entry is the only reference left
                // to the attached lambda.
                System.Delegate[] list = handler.GetInvocationList();
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                _DataGridViewButtonColumn.Disposed -= last;
                if (list.Length > 1) _DisposedHandlers[Event] = handler - last; else _DisposedHandlers.Remove(Event);
            }
        }

        /// <summary>
        /// Occurs when the <see cref="T:System.Windows.Forms.DataGridViewButtonColumn" /> is disposed.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
        public void Add_Disposed( IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer callbacks are held by ClrEventCallbacks under the name "Disposed" and this
            // column, not in _DisposedHandlers, so only the pointer overload of Remove_Disposed
            // undoes them.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewButtonColumn, DelphiObject, FunctionPointer);
        }

		[System.Runtime.InteropServices.DispIdAttribute(40)]
        public void Remove_Disposed( IntPtr FunctionPointer )
        {
            // Removal is looked up by the event name, this column and the function pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_DataGridViewButtonColumn, FunctionPointer);
        }

		[System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Add_Disposed( IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate callbacks are also held by ClrEventCallbacks, and are undone only by
            // Remove_Disposed(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewButtonColumn, DelphiObject, ADelegate);
        }

		[System.Runtime.InteropServices.DispIdAttribute(42)]
        public void Remove_Disposed( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_DataGridViewButtonColumn, ADelegate);
        }

        #endregion

        #region Methods
		[System.Runtime.InteropServices.DispIdAttribute(43)]
        public Object Clone()
        {
            // Returns the raw Windows Forms clone, not a wrapper; Clone_ gives the same clone as a
            // ClrObject.
            return _DataGridViewButtonColumn.Clone();
        }

		[System.Runtime.InteropServices.DispIdAttribute(44)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_DataGridViewButtonColumn.Clone());
        }

		[System.Runtime.InteropServices.DispIdAttribute(45)]
        public override string ToString()
        {
            return _DataGridViewButtonColumn.ToString();
        }

		[System.Runtime.InteropServices.DispIdAttribute(46)]
        public int GetPreferredWidth(WForms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, bool fixedHeight)
        {
            return _DataGridViewButtonColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight);
        }
		[System.Runtime.InteropServices.DispIdAttribute(47)]

        public void Dispose()
        {
            // Disposing the column raises its Disposed event, which reaches every handler added
            // through the Add_Disposed overloads.
            _DataGridViewButtonColumn.Dispose();
        }
        #endregion

		/// <summary>
		/// The argument is unwrapped first, so the comparison is between underlying objects.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)]
        public override bool Equals(Object obj)
        {
            return _DataGridViewButtonColumn.Equals(ClrUtils.UnwrapObject(obj));
        }

		[System.Runtime.InteropServices.DispIdAttribute(49)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewButtonColumn.Equals(ClrUtils.UnwrapObject(obj));
        }

		/// <summary>
		/// Forwarded to the column so hash codes agree with Equals for wrappers of the same column.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
        public override int GetHashCode()
        {
            return _DataGridViewButtonColumn.GetHashCode();
        }

		[System.Runtime.InteropServices.DispIdAttribute(51)]
        public DataGridViewColumn AsDataGridViewColumn()
        {
            return ClrUtils.Wrap<DataGridViewColumn>(_DataGridViewButtonColumn);
        }

		[System.Runtime.InteropServices.DispIdAttribute(52)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_DataGridViewButtonColumn);
        }

		[System.Runtime.InteropServices.DispIdAttribute(53)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_DataGridViewButtonColumn);
        }

		[System.Runtime.InteropServices.DispIdAttribute(54)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_DataGridViewButtonColumn);
        }

		/// <summary>
		/// Hides object.GetType so the host sees the Windows Forms column's type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public new Type GetType()
		{
			return (Type)_DataGridViewButtonColumn.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public Type GetWrappedType()
		{
			// base.GetType gives the type of this wrapper class.
			return (Type)(base.GetType());
		}

		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public Object Unwrap()
        {
            return _DataGridViewButtonColumn;
        }

		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer( _DataGridViewButtonColumn );
        }

		[System.Runtime.InteropServices.DispIdAttribute(59)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject( _DataGridViewButtonColumn );
        }
    }
}
