/*
 * Wraps one System.Windows.Forms.DataGridViewColumn so that dispatch-based callers, or callers
 * holding ClrObject handles, can read and set its properties, call its methods and subscribe to
 * its Disposed event. Every member forwards to the single private framework instance. The wrapper
 * holds no other state, so any number of wrappers over the same column see the same values.
 * Implicit conversions move between the wrapper, the framework type and ClrObject, while other
 * wrapped types cross through casts or the ClrUtils Wrap and UnWrap helpers. Handlers live in the
 * shared ClrEventCallbacks registry, so each Add_Disposed needs a matching Remove_Disposed with
 * the same handler or pointer.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{

    // This class is implicitly convertible from/to @Windows.Forms.DataGridViewColumn
    public class DataGridViewColumn : VallaRel.IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; every property and method dereferences it, so it must be
        /// non-null before any member is used.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumn _DataGridViewColumn;

        #region Construction
        /// <summary>
        /// Stores the given column as is, with no null check; a wrapper built over null throws
        /// NullReferenceException on its first member access.
        /// </summary>
        public DataGridViewColumn(System.Windows.Forms.DataGridViewColumn dataGridViewColumn)
        {
            this._DataGridViewColumn = dataGridViewColumn;
        }
        /// <summary>
        /// Creates a fresh framework column owned only by this wrapper until it is added to a grid.
        /// </summary>
        public DataGridViewColumn()
        {
            this._DataGridViewColumn = new System.Windows.Forms.DataGridViewColumn();
        }
        /// <summary>
        /// The wrapper cell is converted to the framework cell by the cast, and that framework cell
        /// becomes the template for new cells in this column.
        /// </summary>
        public DataGridViewColumn(DataGridViewCell cellTemplate)
        {
            this._DataGridViewColumn = new System.Windows.Forms.DataGridViewColumn((System.Windows.Forms.DataGridViewCell)cellTemplate);
        }
        /// <summary>
        /// The band is unwrapped as a framework column by ClrUtils.UnWrap and then passed to the
        /// first constructor, so the new wrapper shares that column rather than copying it.
        /// </summary>
        public DataGridViewColumn(DataGridViewBand datagridviewband)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumn>(datagridviewband))
        {
        }
        #endregion

        #region Conversion handling
        /// <summary>
        /// Null stays null; otherwise each conversion builds a new wrapper, so two conversions of
        /// one column give two distinct wrappers over the same object.
        /// </summary>
        public static implicit operator DataGridViewColumn(System.Windows.Forms.DataGridViewColumn dataGridViewColumn)
        {
            if (dataGridViewColumn != null)
                return new DataGridViewColumn(dataGridViewColumn);
            return null;
        }
        /// <summary>
        /// Returns the stored framework column itself, not a copy, so changes made through it show
        /// up in the wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewColumn(DataGridViewColumn dataGridViewColumn)
        {
            if (dataGridViewColumn != null)
                return dataGridViewColumn._DataGridViewColumn;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework column type, so a ClrObject holding any
        /// other non-null type fails with InvalidCastException here.
        /// </summary>
        public static implicit operator DataGridViewColumn(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new DataGridViewColumn((System.Windows.Forms.DataGridViewColumn)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Hands the framework column to ClrUtils.AsClrObject; a null wrapper gives null rather
        /// than a handle.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(DataGridViewColumn dataGridViewColumn)
        {
            if (dataGridViewColumn != null)
                return ClrUtils.AsClrObject(dataGridViewColumn._DataGridViewColumn);
            return null;
        }
        #endregion

        #region Property Accessors
        /// <summary>
        /// The DispId values from 0 upward are the ids dispatch-based callers bind to, so
        /// renumbering or reordering members changes what those callers invoke.
        /// </summary>
        [DispId(0)]public System.Windows.Forms.DataGridViewAutoSizeColumnMode AutoSizeMode
        {
            get { return _DataGridViewColumn.AutoSizeMode; }
            set { _DataGridViewColumn.AutoSizeMode = value; }
        }

        /// <summary>
        /// Both directions convert between wrapper and framework cell through the casts; the
        /// template is read from and written to the live column each time.
        /// </summary>
        [DispId(1)]public DataGridViewCell CellTemplate
        {
            get { return (DataGridViewCell)_DataGridViewColumn.CellTemplate; }
            set { _DataGridViewColumn.CellTemplate = (System.Windows.Forms.DataGridViewCell)value; }
        }

        [DispId(2)]public Type CellType
        {
            get { return (Type)_DataGridViewColumn.CellType; }
        }

        [DispId(3)]public ContextMenuStrip ContextMenuStrip
        {
            get { return (ContextMenuStrip)_DataGridViewColumn.ContextMenuStrip; }
            set { _DataGridViewColumn.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }

        [DispId(4)]public string DataPropertyName
        {
            get { return _DataGridViewColumn.DataPropertyName; }
            set { _DataGridViewColumn.DataPropertyName = value; }
        }

        [DispId(5)]public DataGridViewCellStyle DefaultCellStyle
        {
            get { return (DataGridViewCellStyle)_DataGridViewColumn.DefaultCellStyle; }
            set { _DataGridViewColumn.DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value; }
        }

        [DispId(6)]public int DisplayIndex
        {
            get { return _DataGridViewColumn.DisplayIndex; }
            set { _DataGridViewColumn.DisplayIndex = value; }
        }

        [DispId(7)]public int DividerWidth
        {
            get { return _DataGridViewColumn.DividerWidth; }
            set { _DataGridViewColumn.DividerWidth = value; }
        }

        [DispId(8)]public float FillWeight
        {
            get { return _DataGridViewColumn.FillWeight; }
            set { _DataGridViewColumn.FillWeight = value; }
        }

        [DispId(9)]public bool Frozen
        {
            get { return _DataGridViewColumn.Frozen; }
            set { _DataGridViewColumn.Frozen = value; }
        }

        [DispId(10)]public DataGridViewColumnHeaderCell HeaderCell
        {
            get { return (DataGridViewColumnHeaderCell)_DataGridViewColumn.HeaderCell; }
            set { _DataGridViewColumn.HeaderCell = (System.Windows.Forms.DataGridViewColumnHeaderCell)value; }
        }

        [DispId(11)]public string HeaderText
        {
            get { return _DataGridViewColumn.HeaderText; }
            set { _DataGridViewColumn.HeaderText = value; }
        }

        [DispId(12)]public System.Windows.Forms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode
        {
            get { return _DataGridViewColumn.InheritedAutoSizeMode; }
        }

        [DispId(13)]public DataGridViewCellStyle InheritedStyle
        {
            get { return (DataGridViewCellStyle)_DataGridViewColumn.InheritedStyle; }
        }

        [DispId(14)]public bool IsDataBound
        {
            get { return _DataGridViewColumn.IsDataBound; }
        }

        [DispId(15)]public int MinimumWidth
        {
            get { return _DataGridViewColumn.MinimumWidth; }
            set { _DataGridViewColumn.MinimumWidth = value; }
        }

        [DispId(16)]public string Name
        {
            get { return _DataGridViewColumn.Name; }
            set { _DataGridViewColumn.Name = value; }
        }

        [DispId(17)]public bool ReadOnly
        {
            get { return _DataGridViewColumn.ReadOnly; }
            set { _DataGridViewColumn.ReadOnly = value; }
        }

        [DispId(18)]public System.Windows.Forms.DataGridViewTriState Resizable
        {
            get { return _DataGridViewColumn.Resizable; }
            set { _DataGridViewColumn.Resizable = value; }
        }

        /// <summary>
        /// The framework site is wrapped on read and unwrapped on write, so callers only deal with
        /// the VallaRel ISite form.
        /// </summary>
        [DispId(19)]public VallaRel.ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridViewColumn.Site); }
            set { _DataGridViewColumn.Site = (System.ComponentModel.ISite)ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(20)]public System.Windows.Forms.DataGridViewColumnSortMode SortMode
        {
            get { return _DataGridViewColumn.SortMode; }
            set { _DataGridViewColumn.SortMode = value; }
        }

        [DispId(21)]public string ToolTipText
        {
            get { return _DataGridViewColumn.ToolTipText; }
            set { _DataGridViewColumn.ToolTipText = value; }
        }

        [DispId(22)]public Type ValueType
        {
            get { return (Type)_DataGridViewColumn.ValueType; }
            set { _DataGridViewColumn.ValueType = (System.Type)value; }
        }

        [DispId(23)]public bool Visible
        {
            get { return _DataGridViewColumn.Visible; }
            set { _DataGridViewColumn.Visible = value; }
        }

        [DispId(24)]public int Width
        {
            get { return _DataGridViewColumn.Width; }
            set { _DataGridViewColumn.Width = value; }
        }

        [DispId(25)]public Type DefaultHeaderCellType
        {
            get { return (Type)_DataGridViewColumn.DefaultHeaderCellType; }
            set { _DataGridViewColumn.DefaultHeaderCellType = (System.Type)value; }
        }

        [DispId(26)]public bool Displayed
        {
            get { return _DataGridViewColumn.Displayed; }
        }

        [DispId(27)]public bool HasDefaultCellStyle
        {
            get { return _DataGridViewColumn.HasDefaultCellStyle; }
        }

        [DispId(28)]public int Index
        {
            get { return _DataGridViewColumn.Index; }
        }

        [DispId(29)]public bool Selected
        {
            get { return _DataGridViewColumn.Selected; }
            set { _DataGridViewColumn.Selected = value; }
        }

        /// <summary>
        /// Returns and stores the raw tag object; Tag_ reads and writes the same underlying tag
        /// through ClrObject handles instead.
        /// </summary>
        [DispId(30)]public object Tag
        {
            get { return _DataGridViewColumn.Tag; }
            set { _DataGridViewColumn.Tag = value; }
        }

        /// <summary>
        /// The getter wraps the stored tag with AsClrObject and the setter unwraps the handle
        /// before storing, so a value written through Tag_ is read back by Tag as the unwrapped
        /// object.
        /// </summary>
        [DispId(31)]
        public ClrObject Tag_
        {
          get
          {
              ClrObject ClrObject_Result = ClrUtils.AsClrObject(_DataGridViewColumn.Tag);
              return ClrObject_Result;
          }

          set
          {
              _DataGridViewColumn.Tag=VallaRel.Common.ClrUtils.UnwrapObject(value);
          }

        }

        [DispId(32)]public System.Windows.Forms.DataGridViewElementStates State
        {
            get { return _DataGridViewColumn.State; }
        }

        [DispId(33)]public DataGridView DataGridView
        {
            get { return (DataGridView)_DataGridViewColumn.DataGridView; }
        }

        #endregion

        #region Method Caller
        /// <summary>
        /// A null handler is ignored. The registry keeps the adapter lambda under the event name,
        /// column and handler, and the delegate it returns is the one attached.
        /// </summary>
        [DispId(34)]public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                this._DataGridViewColumn.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._DataGridViewColumn, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// The lambda built here is a new delegate instance, so detaching works only if TakeHandler
        /// returns the delegate stored by the matching Add_Disposed call for the same handler.
        /// </summary>
        [DispId(35)]public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                this._DataGridViewColumn.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._DataGridViewColumn, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Registers a callback by function pointer with the registry rather than a managed
        /// handler; DelphiObject is passed along with it.
        /// </summary>
        [DispId(36)]public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataGridViewColumn, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by the function pointer alone, so it must be the same pointer given to
        /// Add_Disposed for this column.
        /// </summary>
        [DispId(37)]public void Remove_Disposed(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataGridViewColumn, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer form, but with a managed delegate as the callback
        /// target.
        /// </summary>
        [DispId(38)]public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataGridViewColumn, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal is keyed on the delegate, so pass the same instance used in the matching
        /// Add_Disposed.
        /// </summary>
        [DispId(39)]public void Remove_Disposed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataGridViewColumn, ADelegate);
        }

        /// <summary>
        /// Each call creates a new framework column copy and returns it raw; Clone_ returns the
        /// same kind of copy wrapped as a ClrObject.
        /// </summary>
        [DispId(40)]public object Clone()
        {
            System.Object Void_warp_result = (_DataGridViewColumn.Clone());
            return Void_warp_result;
        }


        /// <summary>
        /// Wraps a fresh clone with AsClrObject for callers that work with handles rather than raw
        /// objects.
        /// </summary>
        [DispId(41)]public ClrObject Clone_()
        {
            ClrObject ClrObject_Result = ClrUtils.AsClrObject(_DataGridViewColumn.Clone());
            return ClrObject_Result;
        }


        [DispId(42)]public int GetPreferredWidth(System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, bool fixedHeight)
        {
            System.Int32 Integer_Result = _DataGridViewColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight);
            return Integer_Result;
        }


        [DispId(43)]public override string ToString()
        {
            System.String String_Result = _DataGridViewColumn.ToString();
            return String_Result;
        }


        /// <summary>
        /// Disposes the framework column itself; the wrapper keeps its reference afterwards, and
        /// other wrappers over the same column share the disposed object.
        /// </summary>
        [DispId(44)]public void Dispose()
        {
            _DataGridViewColumn.Dispose();
        }


        /// <summary>
        /// obj goes through UnwrapObject before the comparison, and the framework column's own
        /// Equals decides the result.
        /// </summary>
        [DispId(45)]public override bool Equals(object obj)
        {
            System.Boolean Boolean_Result = _DataGridViewColumn.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return Boolean_Result;
        }


        [DispId(46)]public bool Equals(ClrObject obj)
        {
            System.Boolean Boolean_Result = _DataGridViewColumn.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return Boolean_Result;
        }


        /// <summary>
        /// Hashing is taken from the wrapped column as well, so it stays consistent with the
        /// forwarded Equals.
        /// </summary>
        [DispId(47)]public override int GetHashCode()
        {
            System.Int32 Integer_Result = _DataGridViewColumn.GetHashCode();
            return Integer_Result;
        }


        /// <summary>
        /// Wraps the same framework column as a band view; no copy is made, so changes through
        /// either view affect the one column.
        /// </summary>
        [DispId(48)]public DataGridViewBand AsDataGridViewBand()
        {
            DataGridViewBand Result = ClrUtils.Wrap<DataGridViewBand>(_DataGridViewColumn);
            return Result;
        }


        [DispId(49)]public ICloneable AsICloneable()
        {
            ICloneable Result = ClrUtils.Wrap<ICloneable>(_DataGridViewColumn);
            return Result;
        }


        [DispId(50)]public IDisposable AsIDisposable()
        {
            IDisposable Result = ClrUtils.Wrap<IDisposable>(_DataGridViewColumn);
            return Result;
        }


        [DispId(51)]public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            VallaRel.ComponentModel.IComponent Result = ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridViewColumn);
            return Result;
        }


        /// <summary>
        /// Hides object.GetType with new and reports the wrapped framework column's type.
        /// </summary>
        [DispId(52)]public new Type GetType()
        {
            Type Type_Result = (Type)_DataGridViewColumn.GetType();
            return Type_Result;
        }


        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so this returns the wrapper class or a
        /// subclass of it, not the framework type.
        /// </summary>
        [DispId(53)]public Type GetWrappedType()
        {
            Type Type_Result = (Type)base.GetType();
            return Type_Result;
        }

        // This method is used to get access to the underlying real object instance
        [DispId(54)]public object Unwrap()
        {
            return _DataGridViewColumn;
        }
        /// <summary>
        /// Passes the framework column, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(55)]public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewColumn);
        }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but callable on an instance without
        /// a cast.
        /// </summary>
        [DispId(56)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewColumn);
        }
        #endregion
    }
}
