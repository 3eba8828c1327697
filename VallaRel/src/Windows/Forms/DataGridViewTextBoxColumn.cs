/*
 * Wraps a WinForms DataGridViewTextBoxColumn in a class that callers outside .NET can drive
 * through numbered dispatch members. All state lives in one private field that holds the inner
 * column. Each property, method and event member forwards to that column. Implicit operators and
 * ClrUtils helpers convert between this wrapper, the raw column and ClrObject handles. Disposed
 * subscriptions are kept in ClrEventCallbacks, keyed by the event name "Disposed" and the inner
 * column, so adding and removing a handler must use the same arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  /// <summary>
  /// Exposes a single text box column to callers outside .NET. It implements IClrObject so generic
  /// code can reach the inner column through Unwrap, AsPointer and AsClrObject without knowing the
  /// concrete type.
  /// </summary>
  public class DataGridViewTextBoxColumn : IClrObject
  {
    /// <summary>
    /// The only state in the wrapper and the target of every forwarded call. It is set once by a
    /// constructor and never reassigned. A null passed to the first constructor stays here, and
    /// later member calls would then fail on it.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn _DataGridViewTextBoxColumn;

    /// <summary>
    /// Adopts an existing column without copying it. Changes made through either the wrapper or the
    /// raw reference are seen by both.
    /// </summary>
    public DataGridViewTextBoxColumn(System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn)
    {
      this._DataGridViewTextBoxColumn = dataGridViewTextBoxColumn;
    }

    /// <summary>
    /// Creates and owns a brand-new column, for callers that cannot construct the WinForms type
    /// themselves.
    /// </summary>
    public DataGridViewTextBoxColumn()
    {
      this._DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    }

    /// <summary>
    /// Goes through ClrUtils.UnWrap to get the WinForms column out of a DataGridViewColumn wrapper,
    /// then chains to the adopting constructor. The column given must yield a text box column from
    /// that call.
    /// </summary>
    public DataGridViewTextBoxColumn(DataGridViewColumn datagridviewcolumn) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewTextBoxColumn>(datagridviewcolumn))
    {
    }

    /// <summary>
    /// Null maps to null, so a missing column never turns into a wrapper around nothing. Every
    /// non-null conversion allocates a new wrapper, so two conversions of one column give distinct
    /// wrapper objects.
    /// </summary>
    public static implicit operator DataGridViewTextBoxColumn(System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn)
    {
      return dataGridViewTextBoxColumn != null ? new DataGridViewTextBoxColumn(dataGridViewTextBoxColumn) : (DataGridViewTextBoxColumn) null;
    }

    /// <summary>
    /// Hands back the same inner instance rather than a copy. A null wrapper gives a null column.
    /// </summary>
    public static implicit operator System.Windows.Forms.DataGridViewTextBoxColumn(DataGridViewTextBoxColumn dataGridViewTextBoxColumn)
    {
      return dataGridViewTextBoxColumn != null ? dataGridViewTextBoxColumn._DataGridViewTextBoxColumn : (System.Windows.Forms.DataGridViewTextBoxColumn) null;
    }

    /// <summary>
    /// Compares against null through the ClrObject type's own == instead of plain reference
    /// equality. The cast after UnwrapObject requires the handle to hold a text box column; any
    /// other object makes the cast throw.
    /// </summary>
    public static implicit operator DataGridViewTextBoxColumn(ClrObject rObject)
    {
      return !(rObject == (ClrObject) null) ? new DataGridViewTextBoxColumn((System.Windows.Forms.DataGridViewTextBoxColumn) ClrUtils.UnwrapObject(rObject)) : (DataGridViewTextBoxColumn) null;
    }

    /// <summary>
    /// Packs the inner column, not this wrapper, into a ClrObject. Converting back through the
    /// operator above therefore yields a fresh wrapper over the same column.
    /// </summary>
    public static implicit operator ClrObject(DataGridViewTextBoxColumn dataGridViewTextBoxColumn)
    {
      return dataGridViewTextBoxColumn != null ? ClrUtils.AsClrObject((object) dataGridViewTextBoxColumn._DataGridViewTextBoxColumn) : (ClrObject) null;
    }

    /// <summary>
    /// Dispatch IDs run in order from 0 upward and are the member identities late-bound callers
    /// use. Renumbering or inserting members breaks callers that rely on these IDs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public DataGridViewCell CellTemplate
    {
      get
      {
        // The WinForms template cell is converted to the DataGridViewCell type by a cast. The
        // setter casts back the other way before assigning.
        return (DataGridViewCell) this._DataGridViewTextBoxColumn.CellTemplate;
      }
      set
      {
        this._DataGridViewTextBoxColumn.CellTemplate = (System.Windows.Forms.DataGridViewCell) value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public int MaxInputLength
    {
      get
      {
        return this._DataGridViewTextBoxColumn.MaxInputLength;
      }
      set
      {
        this._DataGridViewTextBoxColumn.MaxInputLength = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public System.Windows.Forms.DataGridViewColumnSortMode SortMode
    {
      get
      {
        return this._DataGridViewTextBoxColumn.SortMode;
      }
      set
      {
        this._DataGridViewTextBoxColumn.SortMode = value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public System.Windows.Forms.DataGridViewAutoSizeColumnMode AutoSizeMode
    {
      get
      {
        return this._DataGridViewTextBoxColumn.AutoSizeMode;
      }
      set
      {
        this._DataGridViewTextBoxColumn.AutoSizeMode = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public Type CellType
    {
      get
      {
        // Read-only, because the inner column exposes only a getter. The cast converts the
        // reported cell type into the Type used by this wrapper.
        return (Type) this._DataGridViewTextBoxColumn.CellType;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public ContextMenuStrip ContextMenuStrip
    {
      get
      {
        return (ContextMenuStrip) this._DataGridViewTextBoxColumn.ContextMenuStrip;
      }
      set
      {
        this._DataGridViewTextBoxColumn.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip) value;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public string DataPropertyName
    {
      get
      {
        return this._DataGridViewTextBoxColumn.DataPropertyName;
      }
      set
      {
        this._DataGridViewTextBoxColumn.DataPropertyName = value;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public DataGridViewCellStyle DefaultCellStyle
    {
      get
      {
        return (DataGridViewCellStyle) this._DataGridViewTextBoxColumn.DefaultCellStyle;
      }
      set
      {
        this._DataGridViewTextBoxColumn.DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) value;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public int DisplayIndex
    {
      get
      {
        return this._DataGridViewTextBoxColumn.DisplayIndex;
      }
      set
      {
        this._DataGridViewTextBoxColumn.DisplayIndex = value;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public int DividerWidth
    {
      get
      {
        return this._DataGridViewTextBoxColumn.DividerWidth;
      }
      set
      {
        this._DataGridViewTextBoxColumn.DividerWidth = value;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public float FillWeight
    {
      get
      {
        return this._DataGridViewTextBoxColumn.FillWeight;
      }
      set
      {
        this._DataGridViewTextBoxColumn.FillWeight = value;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public bool Frozen
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Frozen;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Frozen = value;
      }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public DataGridViewColumnHeaderCell HeaderCell
    {
      get
      {
        return (DataGridViewColumnHeaderCell) this._DataGridViewTextBoxColumn.HeaderCell;
      }
      set
      {
        this._DataGridViewTextBoxColumn.HeaderCell = (System.Windows.Forms.DataGridViewColumnHeaderCell) value;
      }
    }

    [System.Runtime.InteropServices.DispId(13)]
    public string HeaderText
    {
      get
      {
        return this._DataGridViewTextBoxColumn.HeaderText;
      }
      set
      {
        this._DataGridViewTextBoxColumn.HeaderText = value;
      }
    }

    [System.Runtime.InteropServices.DispId(14)]
    public System.Windows.Forms.DataGridViewAutoSizeColumnMode InheritedAutoSizeMode
    {
      get
      {
        // Read-only, like the other Inherited and state members below. These values are computed
        // by the inner column, so they have no setter to forward.
        return this._DataGridViewTextBoxColumn.InheritedAutoSizeMode;
      }
    }

    [System.Runtime.InteropServices.DispId(15)]
    public DataGridViewCellStyle InheritedStyle
    {
      get
      {
        return (DataGridViewCellStyle) this._DataGridViewTextBoxColumn.InheritedStyle;
      }
    }

    [System.Runtime.InteropServices.DispId(16)]
    public bool IsDataBound
    {
      get
      {
        return this._DataGridViewTextBoxColumn.IsDataBound;
      }
    }

    [System.Runtime.InteropServices.DispId(17)]
    public int MinimumWidth
    {
      get
      {
        return this._DataGridViewTextBoxColumn.MinimumWidth;
      }
      set
      {
        this._DataGridViewTextBoxColumn.MinimumWidth = value;
      }
    }

    [System.Runtime.InteropServices.DispId(18)]
    public string Name
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Name;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId(19)]
    public bool ReadOnly
    {
      get
      {
        return this._DataGridViewTextBoxColumn.ReadOnly;
      }
      set
      {
        this._DataGridViewTextBoxColumn.ReadOnly = value;
      }
    }

    [System.Runtime.InteropServices.DispId(20)]
    public System.Windows.Forms.DataGridViewTriState Resizable
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Resizable;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Resizable = value;
      }
    }

    [System.Runtime.InteropServices.DispId(21)]
    public VallaRel.ComponentModel.ISite Site
    {
      get
      {
        // The site passes through ClrUtils.Wrap and UnWrap, so callers see the VallaRel ISite
        // interface while the column stores the System.ComponentModel one.
        return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>((object) this._DataGridViewTextBoxColumn.Site);
      }
      set
      {
        this._DataGridViewTextBoxColumn.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>((object) value);
      }
    }

    [System.Runtime.InteropServices.DispId(22)]
    public string ToolTipText
    {
      get
      {
        return this._DataGridViewTextBoxColumn.ToolTipText;
      }
      set
      {
        this._DataGridViewTextBoxColumn.ToolTipText = value;
      }
    }

    [System.Runtime.InteropServices.DispId(23)]
    public Type ValueType
    {
      get
      {
        return (Type) this._DataGridViewTextBoxColumn.ValueType;
      }
      set
      {
        // The value is cast to System.Type before it is stored, so the inner column always
        // receives a framework type. The same applies to DefaultHeaderCellType.
        this._DataGridViewTextBoxColumn.ValueType = (System.Type) value;
      }
    }

    [System.Runtime.InteropServices.DispId(24)]
    public bool Visible
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Visible;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Visible = value;
      }
    }

    [System.Runtime.InteropServices.DispId(25)]
    public int Width
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Width;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Width = value;
      }
    }

    [System.Runtime.InteropServices.DispId(26)]
    public Type DefaultHeaderCellType
    {
      get
      {
        return (Type) this._DataGridViewTextBoxColumn.DefaultHeaderCellType;
      }
      set
      {
        this._DataGridViewTextBoxColumn.DefaultHeaderCellType = (System.Type) value;
      }
    }

    [System.Runtime.InteropServices.DispId(27)]
    public bool Displayed
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Displayed;
      }
    }

    [System.Runtime.InteropServices.DispId(28)]
    public bool HasDefaultCellStyle
    {
      get
      {
        return this._DataGridViewTextBoxColumn.HasDefaultCellStyle;
      }
    }

    [System.Runtime.InteropServices.DispId(29)]
    public int Index
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Index;
      }
    }

    [System.Runtime.InteropServices.DispId(30)]
    public bool Selected
    {
      get
      {
        return this._DataGridViewTextBoxColumn.Selected;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Selected = value;
      }
    }

    [System.Runtime.InteropServices.DispId(31)]
    public object Tag
    {
      get
      {
        // Returns the raw stored object. Tag_ below gives the same value packed as a ClrObject for
        // callers that need a handle.
        return this._DataGridViewTextBoxColumn.Tag;
      }
      set
      {
        this._DataGridViewTextBoxColumn.Tag = value;
      }
    }

    [System.Runtime.InteropServices.DispId(32)]
    public ClrObject Tag_
    {
      get
      {
        // Tag and Tag_ share one storage slot on the inner column. A value set through either one
        // can be read through the other.
        return ClrUtils.AsClrObject(this._DataGridViewTextBoxColumn.Tag);
      }
      set
      {
        this._DataGridViewTextBoxColumn.Tag = ClrUtils.UnwrapObject(value);
      }
    }

    [System.Runtime.InteropServices.DispId(33)]
    public System.Windows.Forms.DataGridViewElementStates State
    {
      get
      {
        return this._DataGridViewTextBoxColumn.State;
      }
    }

    [System.Runtime.InteropServices.DispId(34)]
    public DataGridView DataGridView
    {
      get
      {
        // Null until the column has been added to a grid. After that it reports the owning grid,
        // converted to the wrapper's DataGridView type.
        return (DataGridView) this._DataGridViewTextBoxColumn.DataGridView;
      }
    }

    /// <summary>
    /// Subscribes a callback that is invoked with the sender and a cast copy of the event
    /// arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public void Add_Disposed(EventHandler Event)
    {
      // A null handler is ignored silently instead of throwing.
      if (Event == null)
        return;
      // The adapter lambda converts framework EventArgs into the wrapper's EventArgs. KeepHandler
      // records the adapter under "Disposed", the column and the caller's Event, and returns a
      // delegate that is then attached.
      this._DataGridViewTextBoxColumn.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._DataGridViewTextBoxColumn, Event, new System.EventHandler((object sender, System.EventArgs e) =>
      {
        Event.Invoke(sender, (EventArgs) e);
      }));
    }

    /// <summary>
    /// Unsubscribes a handler added by the Add_Disposed(EventHandler) overload above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public void Remove_Disposed(EventHandler Event)
    {
      if (Event == null)
        return;
      // The new adapter built here is not the instance that was subscribed. Detaching therefore
      // relies on the delegate TakeHandler returns for the same name, column and Event.
      this._DataGridViewTextBoxColumn.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._DataGridViewTextBoxColumn, Event, new System.EventHandler((object sender, System.EventArgs e) =>
      {
        Event.Invoke(sender, (EventArgs) e);
      }));
    }

    /// <summary>
    /// Registers a native callback made of an object pointer and a function pointer with
    /// ClrEventCallbacks, instead of attaching a .NET delegate here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object) this._DataGridViewTextBoxColumn, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal is looked up by function pointer alone, so both pointers given at registration are
    /// not needed again.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object) this._DataGridViewTextBoxColumn, FunctionPointer);
    }

    /// <summary>
    /// Same registration path as the pointer overload, but with a delegate as the callback target.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object) this._DataGridViewTextBoxColumn, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(40)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object) this._DataGridViewTextBoxColumn, ADelegate);
    }

    /// <summary>
    /// Forwards to the inner column, so the text describes the column rather than the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public override string ToString()
    {
      return this._DataGridViewTextBoxColumn.ToString();
    }

    /// <summary>
    /// Returns the column's clone as a raw object, without a wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public object Clone()
    {
      return this._DataGridViewTextBoxColumn.Clone();
    }

    [System.Runtime.InteropServices.DispId(43)]
    public ClrObject Clone_()
    {
      // The same clone as Clone, packed as a ClrObject for callers that can only hold handles.
      return ClrUtils.AsClrObject(this._DataGridViewTextBoxColumn.Clone());
    }

    [System.Runtime.InteropServices.DispId(44)]
    public int GetPreferredWidth(System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode, bool fixedHeight)
    {
      return this._DataGridViewTextBoxColumn.GetPreferredWidth(autoSizeColumnMode, fixedHeight);
    }

    /// <summary>
    /// Disposes the inner column, which raises Disposed for any subscribers registered above. The
    /// wrapper itself keeps its reference afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public void Dispose()
    {
      this._DataGridViewTextBoxColumn.Dispose();
    }

    [System.Runtime.InteropServices.DispId(46)]
    public override bool Equals(object obj)
    {
      // The argument is first passed through ClrUtils.UnwrapObject. The comparison is then made
      // against that result instead of the argument as given.
      return this._DataGridViewTextBoxColumn.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(47)]
    public bool Equals(ClrObject obj)
    {
      // Overload for ClrObject handles, unwrapped the same way before comparison with the inner
      // column.
      return this._DataGridViewTextBoxColumn.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(48)]
    public override int GetHashCode()
    {
      // Uses the inner column's hash, matching Equals. Two distinct wrappers over one column hash
      // alike and should compare equal.
      return this._DataGridViewTextBoxColumn.GetHashCode();
    }

    /// <summary>
    /// Gives a base-column view of the same instance through ClrUtils.Wrap, for members this class
    /// does not expose.
    /// </summary>
    [System.Runtime.InteropServices.DispId(49)]
    public DataGridViewColumn AsDataGridViewColumn()
    {
      return ClrUtils.Wrap<DataGridViewColumn>((object) this._DataGridViewTextBoxColumn);
    }

    [System.Runtime.InteropServices.DispId(50)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>((object) this._DataGridViewTextBoxColumn);
    }

    [System.Runtime.InteropServices.DispId(51)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>((object) this._DataGridViewTextBoxColumn);
    }

    [System.Runtime.InteropServices.DispId(52)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>((object) this._DataGridViewTextBoxColumn);
    }

    /// <summary>
    /// Hides object.GetType and reports the inner column's runtime type, not the wrapper's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(53)]
    public Type GetType()
    {
      return (Type) this._DataGridViewTextBoxColumn.GetType();
    }

    [System.Runtime.InteropServices.DispId(54)]
    public Type GetWrappedType()
    {
      // base.GetType() reaches object.GetType, so this returns the runtime type of the wrapper
      // class itself. That is the opposite of GetType above.
      return (Type) base.GetType();
    }

    [System.Runtime.InteropServices.DispId(55)]
    public object Unwrap()
    {
      // Returns the live inner column itself, so callers can change it directly.
      return (object) this._DataGridViewTextBoxColumn;
    }

    [System.Runtime.InteropServices.DispId(56)]
    public IntPtr AsPointer()
    {
      // The pointer comes from ClrUtils.AsPointer applied to the inner column, not to this
      // wrapper.
      return ClrUtils.AsPointer((object) this._DataGridViewTextBoxColumn);
    }

    [System.Runtime.InteropServices.DispId(57)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._DataGridViewTextBoxColumn);
    }
  }
}
