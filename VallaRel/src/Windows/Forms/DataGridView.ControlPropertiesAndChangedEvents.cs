/*
 * Exposes a WinForms DataGridView to dispatch clients by forwarding every member to the wrapped
 * _DataGridView control. Properties read and write straight through. They convert between the
 * VallaRel wrapper types and their System counterparts either by explicit casts or by the ClrUtils
 * Wrap and UnWrap helpers. Each change event gets six members: a managed Add and Remove pair that
 * goes through ClrEventCallbacks KeepHandler and TakeHandler, and two native Add and Remove pairs
 * that register a Delphi object with either a function pointer or a Delegate. All event
 * bookkeeping goes through the shared ClrEventCallbacks.Instance, which receives the event name
 * string and the control on every call, so an Add and its matching Remove must pass the same name.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
  public partial class DataGridView : IClrObject
  {
    /// <summary>
    /// DispIds here run upward from 127 to 226, one per property and per overload. A dispatch
    /// client that calls members by number depends on them, so renumbering or reusing one changes
    /// which member such a call reaches.
    /// </summary>
    [DispId(127)]
    public Control Parent
    {
      // Both the getter and the setter cross between System.Windows.Forms.Control and the VallaRel
      // Control type by explicit cast, so the conversion defined for Control decides what the
      // caller gets and what the grid receives.
      get
      {
        return (Control)_DataGridView.Parent;
      }
      set
      {
        _DataGridView.Parent = (System.Windows.Forms.Control)value;
      }
    }





    /// <summary>
    /// ProductName, ProductVersion and RecreatingHandle have no setter, so a dispatch client can
    /// only query them; each returns the wrapped grid's own value unchanged.
    /// </summary>
    [DispId(128)]
    public String ProductName
    {
      get
      {
        return _DataGridView.ProductName;
      }
    }





    [DispId(129)]
    public String ProductVersion
    {
      get
      {
        return _DataGridView.ProductVersion;
      }
    }





    [DispId(130)]
    public Boolean RecreatingHandle
    {
      get
      {
        return _DataGridView.RecreatingHandle;
      }
    }





    /// <summary>
    /// Region is converted by explicit cast in both directions; the setter hands the converted
    /// System.Drawing.Region to the grid, which then limits its window to that area.
    /// </summary>
    [DispId(131)]
    public VallaRel.Drawing.Region Region
    {
      get
      {
        return (VallaRel.Drawing.Region)_DataGridView.Region;
      }
      set
      {
        _DataGridView.Region = (System.Drawing.Region)value;
      }
    }





    /// <summary>
    /// Read-only because WinForms computes Right as Left plus Width; with Left 10 and Width 200
    /// this returns 210. To move the right edge, change Width or Size.
    /// </summary>
    [DispId(132)]
    public Int32 Right
    {
      get
      {
        return _DataGridView.Right;
      }
    }





    /// <summary>
    /// Uses the System RightToLeft enum directly, so values pass to and from the grid with no
    /// conversion.
    /// </summary>
    [DispId(133)]
    public System.Windows.Forms.RightToLeft RightToLeft
    {
      get
      {
        return _DataGridView.RightToLeft;
      }
      set
      {
        _DataGridView.RightToLeft = value;
      }
    }





    /// <summary>
    /// Interfaces go through the generic ClrUtils.Wrap and UnWrap helpers rather than a cast; the
    /// type argument names the target side, the VallaRel ISite when reading and the System ISite
    /// when writing.
    /// </summary>
    [DispId(134)]
    public VallaRel.ComponentModel.ISite Site
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridView.Site);
      }
      set
      {
        _DataGridView.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }





    /// <summary>
    /// Converted by explicit cast both ways. Setting Size changes Width and Height in one step, so
    /// Right follows: with Left 10, a new Size of 300 by 100 makes Right 310.
    /// </summary>
    [DispId(135)]
    public VallaRel.Drawing.Size Size
    {
      get
      {
        return (VallaRel.Drawing.Size)_DataGridView.Size;
      }
      set
      {
        _DataGridView.Size = (System.Drawing.Size)value;
      }
    }





    /// <summary>
    /// Plain Int32 pass-through. WinForms orders keyboard focus among sibling controls by this
    /// value, while TabStop decides whether the grid is visited by Tab at all.
    /// </summary>
    [DispId(136)]
    public Int32 TabIndex
    {
      get
      {
        return _DataGridView.TabIndex;
      }
      set
      {
        _DataGridView.TabIndex = value;
      }
    }





    [DispId(137)]
    public Boolean TabStop
    {
      get
      {
        return _DataGridView.TabStop;
      }
      set
      {
        _DataGridView.TabStop = value;
      }
    }





    /// <summary>
    /// Tag and Tag_ read and write the same underlying Tag on the grid. Tag exchanges the raw
    /// object, while Tag_ goes through ClrUtils.AsClrObject and UnwrapObject for clients that work
    /// with ClrObject values, so a write through either is seen by a read through the other.
    /// </summary>
    [DispId(138)]
    public object Tag
    {
      get
      {
        return _DataGridView.Tag;
      }
      set
      {
        _DataGridView.Tag = value;
      }
    }





    [DispId(139)]
    public ClrObject Tag_
    {
      get
      {
        return ClrUtils.AsClrObject(_DataGridView.Tag);
      }
      set
      {
        _DataGridView.Tag = ClrUtils.UnwrapObject(value);
      }
    }





    /// <summary>
    /// Setting Top moves the grid vertically within its parent's client area without changing its
    /// Size.
    /// </summary>
    [DispId(140)]
    public Int32 Top
    {
      get
      {
        return _DataGridView.Top;
      }
      set
      {
        _DataGridView.Top = value;
      }
    }





    /// <summary>
    /// Read-only. WinForms returns the outermost containing control, and the result goes through
    /// the same cast to the VallaRel Control type as Parent.
    /// </summary>
    [DispId(141)]
    public Control TopLevelControl
    {
      get
      {
        return (Control)_DataGridView.TopLevelControl;
      }
    }





    [DispId(142)]
    public Boolean UseWaitCursor
    {
      get
      {
        return _DataGridView.UseWaitCursor;
      }
      set
      {
        _DataGridView.UseWaitCursor = value;
      }
    }





    /// <summary>
    /// In WinForms the getter also reflects the parents: it reads false while any parent is hidden,
    /// even right after this setter was given true. A write followed by a read can therefore
    /// disagree.
    /// </summary>
    [DispId(143)]
    public Boolean Visible
    {
      get
      {
        return _DataGridView.Visible;
      }
      set
      {
        _DataGridView.Visible = value;
      }
    }





    /// <summary>
    /// Changing Width moves Right with it: with Left 10, setting Width to 250 makes Right read 260.
    /// </summary>
    [DispId(144)]
    public Int32 Width
    {
      get
      {
        return _DataGridView.Width;
      }
      set
      {
        _DataGridView.Width = value;
      }
    }





    /// <summary>
    /// Converted through ClrUtils.Wrap and UnWrap like Site. The setter names the System
    /// IWindowTarget explicitly as the type the grid expects.
    /// </summary>
    [DispId(145)]
    public IWindowTarget WindowTarget
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_DataGridView.WindowTarget);
      }
      set
      {
        _DataGridView.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
      }
    }





    /// <summary>
    /// Read-only. WinForms computes the preferred size from the grid's layout each time it is read,
    /// and the result is then cast to the VallaRel Size.
    /// </summary>
    [DispId(146)]
    public VallaRel.Drawing.Size PreferredSize
    {
      get
      {
        return (VallaRel.Drawing.Size)_DataGridView.PreferredSize;
      }
    }





    /// <summary>
    /// Uses the System ImeMode enum directly, so no conversion is needed either way.
    /// </summary>
    [DispId(147)]
    public System.Windows.Forms.ImeMode ImeMode
    {
      get
      {
        return _DataGridView.ImeMode;
      }
      set
      {
        _DataGridView.ImeMode = value;
      }
    }





    /// <summary>
    /// Read-only. The System IContainer the grid belongs to is wrapped through ClrUtils.Wrap, the
    /// same way as Site.
    /// </summary>
    [DispId(148)]
    public VallaRel.ComponentModel.IContainer Container
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DataGridView.Container);
      }
    }





    /// <summary>
    /// KeepHandler receives the event name, the control, the caller's handler and an adapter
    /// lambda, and the += subscribes whatever delegate KeepHandler returns. The adapter passes
    /// sender through unchanged and converts only the event args to VallaRel.EventArgs before
    /// calling the handler.
    /// </summary>
    [DispId(149)]
    public void Add_AllowUserToAddRowsChanged(EventHandler Event)
    {
      // A null handler is skipped here and in the matching Remove, so neither ClrEventCallbacks
      // nor the grid's event sees it.
      if (Event != null)
      {
        // Each call subscribes whatever KeepHandler returns, so two Adds of the same handler leave
        // two subscriptions if both calls return a delegate, and the handler then runs twice per
        // raise.
        _DataGridView.AllowUserToAddRowsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowUserToAddRowsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(150)]
    public void Remove_AllowUserToAddRowsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // The lambda built here is a new instance and is not equal to the one built in Add. The -=
        // therefore only detaches the handler when TakeHandler returns the delegate kept by
        // KeepHandler for this name, control and Event.
        _DataGridView.AllowUserToAddRowsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowUserToAddRowsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(151)]
    public void Add_AllowUserToAddRowsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native registration passes the Delphi object and function pointer to RegisterEventCallBack
      // together with the event name. Neither pointer is checked here, so a zero IntPtr is passed
      // on as is.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToAddRowsChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(152)]
    public void Remove_AllowUserToAddRowsChanged(IntPtr FunctionPointer)
    {
      // Only the function pointer is passed, not the Delphi object, so the pointer together with
      // the event name and control is all this call supplies to identify the registration to
      // remove.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToAddRowsChanged", _DataGridView, FunctionPointer);
    }





    [DispId(153)]
    public void Add_AllowUserToAddRowsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same as the pointer overload, but the callback is a managed Delegate; its Remove overload
      // likewise passes only that delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToAddRowsChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(154)]
    public void Remove_AllowUserToAddRowsChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToAddRowsChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Same six-member layout as AllowUserToAddRowsChanged, with DispIds 155 to 160. Every one of
    /// the six must pass the string of the event it hooks, or the callback is recorded under
    /// another event's name.
    /// </summary>
    [DispId(155)]
    public void Add_AllowUserToDeleteRowsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToDeleteRowsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowUserToDeleteRowsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(156)]
    public void Remove_AllowUserToDeleteRowsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // A handler has to have been added through Add_AllowUserToDeleteRowsChanged with the same
        // object for TakeHandler to have a kept delegate to hand back.
        _DataGridView.AllowUserToDeleteRowsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowUserToDeleteRowsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(157)]
    public void Add_AllowUserToDeleteRowsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToDeleteRowsChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(158)]
    public void Remove_AllowUserToDeleteRowsChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToDeleteRowsChanged", _DataGridView, FunctionPointer);
    }





    [DispId(159)]
    public void Add_AllowUserToDeleteRowsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToDeleteRowsChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(160)]
    public void Remove_AllowUserToDeleteRowsChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToDeleteRowsChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// The adapter here also converts System.EventArgs to VallaRel.EventArgs, so the handler
    /// receives the raw grid as sender but wrapped args.
    /// </summary>
    [DispId(161)]
    public void Add_AllowUserToOrderColumnsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToOrderColumnsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowUserToOrderColumnsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(162)]
    public void Remove_AllowUserToOrderColumnsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToOrderColumnsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowUserToOrderColumnsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(163)]
    public void Add_AllowUserToOrderColumnsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The native pointer overload has no null guard, unlike the managed pair above, so callers
      // must pass a valid Delphi object and function pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToOrderColumnsChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(164)]
    public void Remove_AllowUserToOrderColumnsChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToOrderColumnsChanged", _DataGridView, FunctionPointer);
    }





    [DispId(165)]
    public void Add_AllowUserToOrderColumnsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToOrderColumnsChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(166)]
    public void Remove_AllowUserToOrderColumnsChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToOrderColumnsChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Hooks the grid's AllowUserToResizeColumnsChanged event. The name string and the event on the
    /// += line must name the same event for Remove to undo this Add.
    /// </summary>
    [DispId(167)]
    public void Add_AllowUserToResizeColumnsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToResizeColumnsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowUserToResizeColumnsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(168)]
    public void Remove_AllowUserToResizeColumnsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToResizeColumnsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowUserToResizeColumnsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(169)]
    public void Add_AllowUserToResizeColumnsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToResizeColumnsChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(170)]
    public void Remove_AllowUserToResizeColumnsChanged(IntPtr FunctionPointer)
    {
      // Unregistering must pass the same function pointer used in
      // Add_AllowUserToResizeColumnsChanged, since the pointer is the only callback-specific value
      // sent.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToResizeColumnsChanged", _DataGridView, FunctionPointer);
    }





    [DispId(171)]
    public void Add_AllowUserToResizeColumnsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToResizeColumnsChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(172)]
    public void Remove_AllowUserToResizeColumnsChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToResizeColumnsChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Follows the same managed pattern for row resizing; the handler runs only when the grid
    /// raises AllowUserToResizeRowsChanged, not on every row resize.
    /// </summary>
    [DispId(173)]
    public void Add_AllowUserToResizeRowsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToResizeRowsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AllowUserToResizeRowsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(174)]
    public void Remove_AllowUserToResizeRowsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AllowUserToResizeRowsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AllowUserToResizeRowsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(175)]
    public void Add_AllowUserToResizeRowsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToResizeRowsChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(176)]
    public void Remove_AllowUserToResizeRowsChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToResizeRowsChanged", _DataGridView, FunctionPointer);
    }





    [DispId(177)]
    public void Add_AllowUserToResizeRowsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // The Delegate overload registers a managed callback alongside the Delphi object;
      // Remove_AllowUserToResizeRowsChanged(Delegate) must receive that same delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AllowUserToResizeRowsChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(178)]
    public void Remove_AllowUserToResizeRowsChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AllowUserToResizeRowsChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Raised when the AlternatingRowsDefaultCellStyle property is assigned; the adapter again
    /// casts only the args, so sender stays the System grid.
    /// </summary>
    [DispId(179)]
    public void Add_AlternatingRowsDefaultCellStyleChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AlternatingRowsDefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AlternatingRowsDefaultCellStyleChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(180)]
    public void Remove_AlternatingRowsDefaultCellStyleChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AlternatingRowsDefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AlternatingRowsDefaultCellStyleChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(181)]
    public void Add_AlternatingRowsDefaultCellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AlternatingRowsDefaultCellStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(182)]
    public void Remove_AlternatingRowsDefaultCellStyleChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlternatingRowsDefaultCellStyleChanged", _DataGridView, FunctionPointer);
    }





    [DispId(183)]
    public void Add_AlternatingRowsDefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Registration through ClrEventCallbacks uses the full event name string, so a typo here
      // would not fail to compile but would register under the wrong name.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AlternatingRowsDefaultCellStyleChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(184)]
    public void Remove_AlternatingRowsDefaultCellStyleChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AlternatingRowsDefaultCellStyleChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Raised when AutoGenerateColumns changes. In WinForms that flag decides whether binding a
    /// data source creates columns automatically.
    /// </summary>
    [DispId(185)]
    public void Add_AutoGenerateColumnsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AutoGenerateColumnsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoGenerateColumnsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(186)]
    public void Remove_AutoGenerateColumnsChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AutoGenerateColumnsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoGenerateColumnsChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(187)]
    public void Add_AutoGenerateColumnsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoGenerateColumnsChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(188)]
    public void Remove_AutoGenerateColumnsChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoGenerateColumnsChanged", _DataGridView, FunctionPointer);
    }





    [DispId(189)]
    public void Add_AutoGenerateColumnsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoGenerateColumnsChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(190)]
    public void Remove_AutoGenerateColumnsChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoGenerateColumnsChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Uses the DataGridViewAutoSizeColumnsModeEventHandler type instead of EventHandler, so both
    /// KeepHandler and TakeHandler are given the System delegate type. The adapter casts the args
    /// to the VallaRel DataGridViewAutoSizeColumnsModeEventArgs, which in WinForms carry the
    /// previous modes of the columns.
    /// </summary>
    [DispId(191)]
    public void Add_AutoSizeColumnsModeChanged(DataGridViewAutoSizeColumnsModeEventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AutoSizeColumnsModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventHandler>("AutoSizeColumnsModeChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs)e);
        });
      }
    }





    [DispId(192)]
    public void Remove_AutoSizeColumnsModeChanged(DataGridViewAutoSizeColumnsModeEventHandler Event)
    {
      if (Event != null)
      {
        // The generic type argument passed to TakeHandler matches the one passed to KeepHandler in
        // Add, which keeps both calls working with the same delegate type.
        _DataGridView.AutoSizeColumnsModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewAutoSizeColumnsModeEventHandler>("AutoSizeColumnsModeChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs)e);
        });
      }
    }





    [DispId(193)]
    public void Add_AutoSizeColumnsModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeColumnsModeChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(194)]
    public void Remove_AutoSizeColumnsModeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeColumnsModeChanged", _DataGridView, FunctionPointer);
    }





    [DispId(195)]
    public void Add_AutoSizeColumnsModeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeColumnsModeChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(196)]
    public void Remove_AutoSizeColumnsModeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeColumnsModeChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Uses the System DataGridViewAutoSizeModeEventHandler, and the adapter casts the args to the
    /// VallaRel DataGridViewAutoSizeModeEventArgs. In WinForms these args report whether the
    /// previous mode was an automatic one.
    /// </summary>
    [DispId(197)]
    public void Add_AutoSizeRowsModeChanged(DataGridViewAutoSizeModeEventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AutoSizeRowsModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewAutoSizeModeEventHandler>("AutoSizeRowsModeChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.Windows.Forms.DataGridViewAutoSizeModeEventArgs)e);
        });
      }
    }





    [DispId(198)]
    public void Remove_AutoSizeRowsModeChanged(DataGridViewAutoSizeModeEventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.AutoSizeRowsModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewAutoSizeModeEventHandler>("AutoSizeRowsModeChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.Windows.Forms.DataGridViewAutoSizeModeEventArgs)e);
        });
      }
    }





    [DispId(199)]
    public void Add_AutoSizeRowsModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The native registration takes only the event name, not the args type, so the callback
      // registered here gets whatever ClrEventCallbacks makes of these args.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeRowsModeChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(200)]
    public void Remove_AutoSizeRowsModeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeRowsModeChanged", _DataGridView, FunctionPointer);
    }





    [DispId(201)]
    public void Add_AutoSizeRowsModeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeRowsModeChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(202)]
    public void Remove_AutoSizeRowsModeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeRowsModeChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// BackColorChanged comes from Control. In WinForms BackColor is ambient, so a parent's color
    /// change can raise it on the grid too, while the grid paints its empty area with
    /// BackgroundColor, which is hooked by the next group.
    /// </summary>
    [DispId(203)]
    public void Add_BackColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(204)]
    public void Remove_BackColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(205)]
    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Same native pattern as the grid-specific events; nothing here depends on whether the event
      // is declared by Control or by DataGridView.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(206)]
    public void Remove_BackColorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DataGridView, FunctionPointer);
    }





    [DispId(207)]
    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(208)]
    public void Remove_BackColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Raised when BackgroundColor, the color of the area outside the cells, changes; the adapter
    /// converts the args as in the other EventHandler groups.
    /// </summary>
    [DispId(209)]
    public void Add_BackgroundColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackgroundColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundColorChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(210)]
    public void Remove_BackgroundColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackgroundColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundColorChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(211)]
    public void Add_BackgroundColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundColorChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(212)]
    public void Remove_BackgroundColorChanged(IntPtr FunctionPointer)
    {
      // Only the function pointer is sent, so two registrations of the same pointer for this event
      // cannot be told apart by this call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundColorChanged", _DataGridView, FunctionPointer);
    }





    [DispId(213)]
    public void Add_BackgroundColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundColorChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(214)]
    public void Remove_BackgroundColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundColorChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Raised when the grid's BackgroundImage is assigned. The managed Add skips null handlers and
    /// subscribes the delegate returned by KeepHandler.
    /// </summary>
    [DispId(215)]
    public void Add_BackgroundImageChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(216)]
    public void Remove_BackgroundImageChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // The -= uses the delegate returned by TakeHandler; if that is not the one subscribed, the
        // grid keeps the earlier subscription.
        _DataGridView.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(217)]
    public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(218)]
    public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DataGridView, FunctionPointer);
    }





    [DispId(219)]
    public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(220)]
    public void Remove_BackgroundImageChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DataGridView, ADelegate);
    }





    /// <summary>
    /// Raised when BackgroundImageLayout changes, which in WinForms decides how BackgroundImage is
    /// placed or stretched. This is the last group here, with DispIds 221 to 226.
    /// </summary>
    [DispId(221)]
    public void Add_BackgroundImageLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(222)]
    public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _DataGridView.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DataGridView, Event, (sender, e) =>
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }





    [DispId(223)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridView, DelphiObject, FunctionPointer);
    }





    [DispId(224)]
    public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridView, FunctionPointer);
    }





    [DispId(225)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridView, DelphiObject, ADelegate);
    }





    [DispId(226)]
    public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
    {
      // Removes the managed-Delegate registration for BackgroundImageLayoutChanged; it must
      // receive the same Delegate that Add_BackgroundImageLayoutChanged registered.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridView, ADelegate);
    }
  }
}
