/*
 * Wraps a Windows Forms DataGridViewImageColumn so that callers outside .NET can use it through
 * late-bound dispatch. A single private field holds the framework column. Every property and
 * method forwards to that field and translates wrapper and framework types on the way in and out.
 * The implicit operators convert between this wrapper, the raw column and ClrObject, and map null
 * to null. Disposed event subscriptions are routed through the shared ClrEventCallbacks instance,
 * keyed by the event name and the wrapped column.
 */
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// The DispId attributes give each member a fixed dispatch number from 0 to 61, so late-bound
    /// callers that bind by number depend on these values staying unchanged when members are added
    /// or reordered.
    /// </summary>
    public class DataGridViewImageColumn : IClrObject
    {
        //  <summary>
        //  The CLR-internal object
        //  </summary>
        private System.Windows.Forms.DataGridViewImageColumn _DataGridViewImageColumn;

        //  <summary>
        //  Creates a new wrapper
        //  </summary>
        //  <remarks>
        //  CLR only
        //  </remarks>
        public DataGridViewImageColumn(System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn)
        {
            // The reference is stored as given, not copied, so the wrapper and any other holder of
            // the column see the same state. None of the forwarding members checks the field, so
            // the argument must be non-null for them to work.
            _DataGridViewImageColumn = dataGridViewImageColumn;
        }

        //  CLR-specific constructor
        //  <summary>
        //  Creates a new wrapped control
        //  </summary>
        //  <remarks>
        //  CLR only
        //  </remarks>
        public DataGridViewImageColumn()
        {
			// Creates a fresh framework column, so this wrapper is the only holder of it until it
			// is handed out through Unwrap or a conversion.
			_DataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
        }

        //  Original constructor
        //  <summary>
        //  Creates a new wrapped control
        //  </summary>
        public DataGridViewImageColumn(bool valuesAreIcons)
        {
			// The flag goes to the framework constructor, which decides whether cell values are
			// treated as Icon objects rather than Image objects. ValuesAreIcons can change it
			// later.
			_DataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn(valuesAreIcons);
        }

        /// <summary>
        /// Unwraps the other wrapper to the raw image column and then chains to the wrapping
        /// constructor. The result shares that same underlying column instead of creating a new
        /// one.
        /// </summary>
        public DataGridViewImageColumn(DataGridViewColumn datagridviewcolumn) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewImageColumn>(datagridviewcolumn))
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same column twice gives two
        /// distinct wrapper objects. They still compare equal through the Equals override, which
        /// compares the inner columns.
        /// </summary>
        public static implicit operator DataGridViewImageColumn(System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn)
        {
            // Mapping null to null keeps a null column from becoming a wrapper whose every member
            // would dereference a null field.
            if (dataGridViewImageColumn != null)
                return new DataGridViewImageColumn(dataGridViewImageColumn);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.DataGridViewImageColumn(DataGridViewImageColumn dataGridViewImageColumn)
        {
            // Returns the held instance itself, so changes made through the result are visible
            // through this wrapper.
            if (dataGridViewImageColumn != null)
                return dataGridViewImageColumn._DataGridViewImageColumn;
            else
                return null;
        }

        public static implicit operator DataGridViewImageColumn(ClrObject rObject)
        {

            // The explicit cast after unwrapping throws InvalidCastException if the ClrObject
            // holds something other than a DataGridViewImageColumn.
            if (rObject == null)
                return null;
            else
                return new DataGridViewImageColumn((System.Windows.Forms.DataGridViewImageColumn)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DataGridViewImageColumn dataGridViewImageColumn)
        {
            // Null maps to null here as well, so a null wrapper never reaches the field access.
            if (dataGridViewImageColumn != null)
                return ClrUtils.AsClrObject(dataGridViewImageColumn._DataGridViewImageColumn);
            else
                return null;
        }

        // Default Property
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Forms.DataGridViewCell CellTemplate
        {
            get
            {
                return (VallaRel.Windows.Forms.DataGridViewCell)_DataGridViewImageColumn.CellTemplate;
            }
            set
            {
                _DataGridViewImageColumn.CellTemplate = (System.Windows.Forms.DataGridViewCell)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle DefaultCellStyle
        {
            get
            {
                // Reading DefaultCellStyle through the framework property creates the style on
                // first access. HasDefaultCellStyle, by contrast, only reports whether one exists
                // without creating it.
                return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewImageColumn.DefaultCellStyle;
            }
            set
            {
                _DataGridViewImageColumn.DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string Description
        {
            get
            {
                return _DataGridViewImageColumn.Description;
            }
            set
            {
                _DataGridViewImageColumn.Description = value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Icon Icon
        {
            get
            {
                return (VallaRel.Drawing.Icon)_DataGridViewImageColumn.Icon;
            }
            set
            {
                _DataGridViewImageColumn.Icon = (System.Drawing.Icon)value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Image Image
        {
            get
            {
                return (VallaRel.Drawing.Image)_DataGridViewImageColumn.Image;
            }
            set
            {
                _DataGridViewImageColumn.Image = (System.Drawing.Image)value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Windows.Forms.DataGridViewImageCellLayout ImageLayout
        {
            get
            {
                // Layout, auto-size mode, tri-state and sort-mode values are framework enums
                // passed straight through, because no wrapper types exist for them.
                return _DataGridViewImageColumn.ImageLayout;
            }
            set
            {
                _DataGridViewImageColumn.ImageLayout = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool ValuesAreIcons
        {
            get
            {
                return _DataGridViewImageColumn.ValuesAreIcons;
            }
            set
            {
                _DataGridViewImageColumn.ValuesAreIcons = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public System.Windows.Forms.DataGridViewAutoSizeColumnMode AutoSizeMode
        {
            get
            {
                return _DataGridViewImageColumn.AutoSizeMode;
            }
            set
            {
                _DataGridViewImageColumn.AutoSizeMode = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type CellType
        {
            get
            {
                // CellType is read-only and only forwards the framework value. Setting
                // CellTemplate is the way to change the cell kind.
                return (Type)_DataGridViewImageColumn.CellType;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return (VallaRel.Windows.Forms.ContextMenuStrip)_DataGridViewImageColumn.ContextMenuStrip;
            }
            set
            {
                _DataGridViewImageColumn.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public string DataPropertyName
        {
            get
            {
                return _DataGridViewImageColumn.DataPropertyName;
            }
            set
            {
                _DataGridViewImageColumn.DataPropertyName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int DisplayIndex
        {
            get
            {
                return _DataGridViewImageColumn.DisplayIndex;
            }
            set
            {
                _DataGridViewImageColumn.DisplayIndex = value;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int DividerWidth
        {
            get
            {
                return _DataGridViewImageColumn.DividerWidth;
            }
            set
            {
                _DataGridViewImageColumn.DividerWidth = value;
            }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public float FillWeight
        {
            get
            {
                return _DataGridViewImageColumn.FillWeight;
            }
            set
            {
                _DataGridViewImageColumn.FillWeight = value;
            }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Frozen
        {
            get
            {
                return _DataGridViewImageColumn.Frozen;
            }
            set
            {
                _DataGridViewImageColumn.Frozen = value;
            }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Windows.Forms.DataGridViewColumnHeaderCell HeaderCell
        {
            get
            {
                return (VallaRel.Windows.Forms.DataGridViewColumnHeaderCell)_DataGridViewImageColumn.HeaderCell;
            }
            set
            {
                _DataGridViewImageColumn.HeaderCell = (System.Windows.Forms.DataGridViewColumnHeaderCell)value;
            }
        }
        [System.Runtime.InteropServices.DispId(16)]
        public string HeaderText
        {
            get
            {
                return _DataGridViewImageColumn.HeaderText;
            }
            set
            {
                _DataGridViewImageColumn.HeaderText = value;
            }
        }
        [System.Runtime.InteropServices.DispId(17)]
        public System.Windows.Forms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode
        {
            get
            {
                // InheritedAutoSizeMode reports the mode that actually applies after inheritance
                // from the grid. AutoSizeMode returns only the value set on the column itself.
                return _DataGridViewImageColumn.InheritedAutoSizeMode;
            }
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle InheritedStyle
        {
            get
            {
                return (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridViewImageColumn.InheritedStyle;
            }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsDataBound
        {
            get
            {
                return _DataGridViewImageColumn.IsDataBound;
            }
        }
        [System.Runtime.InteropServices.DispId(20)]
        public int MinimumWidth
        {
            get
            {
                return _DataGridViewImageColumn.MinimumWidth;
            }
            set
            {
                _DataGridViewImageColumn.MinimumWidth = value;
            }
        }
        [System.Runtime.InteropServices.DispId(21)]
        public string Name
        {
            get
            {
                return _DataGridViewImageColumn.Name;
            }
            set
            {
                _DataGridViewImageColumn.Name = value;
            }
        }
        [System.Runtime.InteropServices.DispId(22)]
        public bool ReadOnly
        {
            get
            {
                return _DataGridViewImageColumn.ReadOnly;
            }
            set
            {
                _DataGridViewImageColumn.ReadOnly = value;
            }
        }
        [System.Runtime.InteropServices.DispId(23)]
        public System.Windows.Forms.DataGridViewTriState Resizable
        {
            get
            {
                return _DataGridViewImageColumn.Resizable;
            }
            set
            {
                _DataGridViewImageColumn.Resizable = value;
            }
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // ISite is an interface, so the generic Wrap and UnWrap helpers are used here
                // instead of a cast operator. The setter unwraps the value back to the framework
                // ISite.
                return (VallaRel.ComponentModel.ISite)ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridViewImageColumn.Site);
            }
            set
            {
                _DataGridViewImageColumn.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(25)]
        public System.Windows.Forms.DataGridViewColumnSortMode SortMode
        {
            get
            {
                return _DataGridViewImageColumn.SortMode;
            }
            set
            {
                _DataGridViewImageColumn.SortMode = value;
            }
        }
        [System.Runtime.InteropServices.DispId(26)]
        public string ToolTipText
        {
            get
            {
                return _DataGridViewImageColumn.ToolTipText;
            }
            set
            {
                _DataGridViewImageColumn.ToolTipText = value;
            }
        }
        [System.Runtime.InteropServices.DispId(27)]
        public Type ValueType
        {
            get
            {
                return (Type)_DataGridViewImageColumn.ValueType;
            }
            set
            {
                _DataGridViewImageColumn.ValueType = (System.Type)value;
            }
        }
        [System.Runtime.InteropServices.DispId(28)]
        public bool Visible
        {
            get
            {
                return _DataGridViewImageColumn.Visible;
            }
            set
            {
                _DataGridViewImageColumn.Visible = value;
            }
        }
        [System.Runtime.InteropServices.DispId(29)]
        public int Width
        {
            get
            {
                return _DataGridViewImageColumn.Width;
            }
            set
            {
                _DataGridViewImageColumn.Width = value;
            }
        }
        [System.Runtime.InteropServices.DispId(30)]
        public Type DefaultHeaderCellType
        {
            get
            {
                return (Type)_DataGridViewImageColumn.DefaultHeaderCellType;
            }
            set
            {
                _DataGridViewImageColumn.DefaultHeaderCellType = (System.Type)value;
            }
        }
        [System.Runtime.InteropServices.DispId(31)]
        public bool Displayed
        {
            get
            {
                return _DataGridViewImageColumn.Displayed;
            }
        }
        [System.Runtime.InteropServices.DispId(32)]
        public bool HasDefaultCellStyle
        {
            get
            {
                return _DataGridViewImageColumn.HasDefaultCellStyle;
            }
        }
        [System.Runtime.InteropServices.DispId(33)]
        public int Index
        {
            get
            {
                return _DataGridViewImageColumn.Index;
            }
        }
        [System.Runtime.InteropServices.DispId(34)]
        public bool Selected
        {
            get
            {
                return _DataGridViewImageColumn.Selected;
            }
            set
            {
                _DataGridViewImageColumn.Selected = value;
            }
        }
        [System.Runtime.InteropServices.DispId(35)]
        public object Tag
        {
            get
            {
                return _DataGridViewImageColumn.Tag;
            }
            set
            {
                _DataGridViewImageColumn.Tag = value;
            }
        }
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject Tag_
        {
            get
            {
                return (ClrObject)ClrUtils.AsClrObject(_DataGridViewImageColumn.Tag);
            }
            set
            {
                _DataGridViewImageColumn.Tag = ClrUtils.UnwrapObject(value);
            }
        }
        [System.Runtime.InteropServices.DispId(37)]
        public System.Windows.Forms.DataGridViewElementStates State
        {
            get
            {
                return _DataGridViewImageColumn.State;
            }
        }
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Windows.Forms.DataGridView DataGridView
        {
            get
            {
                return (VallaRel.Windows.Forms.DataGridView)_DataGridViewImageColumn.DataGridView;
            }
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored rather than registered, and Remove_Disposed does the same,
            // so passing null is a no-op.
            if (Event == null)
                return;
            // KeepHandler receives the event name, the column, the caller's handler and a new
            // lambda that forwards to it. A fresh lambda is built on each call, so removal is
            // paired by passing the same handler instance, name and column to TakeHandler.
            _DataGridViewImageColumn.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridViewImageColumn, Event, (sender, e) => Event(sender, e));
        }
        [System.Runtime.InteropServices.DispId(40)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event == null)
                return;
            _DataGridViewImageColumn.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridViewImageColumn, Event, (sender, e) => Event(sender, e));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewImageColumn, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed, so two registrations that share a function
            // pointer on this column cannot be told apart by this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewImageColumn, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewImageColumn, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewImageColumn, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public object Clone()
        {
            return _DataGridViewImageColumn.Clone();
        }
        [System.Runtime.InteropServices.DispId(46)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_DataGridViewImageColumn.Clone());
        }
        [System.Runtime.InteropServices.DispId(47)]
        public override System.String ToString()
        {
            return _DataGridViewImageColumn.ToString();
        }
        [System.Runtime.InteropServices.DispId(48)]
        public int GetPreferredWidth(System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, bool fixedHeight)
        {
            // Forwards to the framework, which measures the column for the given auto-size mode.
            // The fixedHeight flag says whether row heights are to be treated as fixed while
            // measuring.
            return _DataGridViewImageColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void Dispose()
        {
            // Disposes the underlying column, which raises its Disposed event and so reaches
            // handlers registered above. The wrapper object remains, and later calls forward to
            // the disposed column.
            _DataGridViewImageColumn.Dispose();
        }
        [System.Runtime.InteropServices.DispId(50)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped first, so passing either another wrapper or the raw column
            // compares the underlying instances.
            return _DataGridViewImageColumn.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(51)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for callers holding a ClrObject handle.
            return _DataGridViewImageColumn.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(52)]
        public override int GetHashCode()
        {
            // Forwards to the inner column so that hash codes agree with Equals. Two wrappers over
            // one column therefore hash the same.
            return _DataGridViewImageColumn.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Windows.Forms.DataGridViewColumn AsDataGridViewColumn()
        {
            // Returns a view of the same underlying column typed as the more general column
            // wrapper. The As methods that follow do the same for ICloneable, IDisposable and
            // IComponent.
            return (VallaRel.Windows.Forms.DataGridViewColumn)ClrUtils.Wrap<VallaRel.Windows.Forms.DataGridViewColumn>(_DataGridViewImageColumn);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public ICloneable AsICloneable()
        {
            return (ICloneable)ClrUtils.Wrap<ICloneable>(_DataGridViewImageColumn);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public IDisposable AsIDisposable()
        {
            return (IDisposable)ClrUtils.Wrap<IDisposable>(_DataGridViewImageColumn);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return (VallaRel.ComponentModel.IComponent)ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridViewImageColumn);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so this returns the framework column's type
            // rather than the wrapper's.
            return (Type)_DataGridViewImageColumn.GetType();
        }
        [System.Runtime.InteropServices.DispId(58)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this returns this wrapper class's own type,
            // which is the reverse of what GetType above returns.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(59)]
        public System.Object Unwrap()
        {
            // Hands out the held column itself. Changes made to it affect this wrapper.
            return (System.Object)_DataGridViewImageColumn;
        }

        [System.Runtime.InteropServices.DispId(60)]
        public IntPtr AsPointer()
        {
            // Converts the held column through ClrUtils.AsPointer into a pointer value for callers
            // that work with raw handles.
            return ClrUtils.AsPointer(_DataGridViewImageColumn);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewImageColumn);
        }
    }
}
