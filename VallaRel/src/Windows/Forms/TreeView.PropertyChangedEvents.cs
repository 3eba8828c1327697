/*
 * Lets COM clients and native Delphi code subscribe to and unsubscribe from the property-changed
 * events of the wrapped _TreeView control by handing every request to the shared
 * ClrEventCallbacks.Instance registry. Managed EventHandler subscribers are wrapped by KeepHandler
 * when added and recovered by TakeHandler when removed, and the returned wrapper is what gets
 * attached to or detached from the control. Native subscribers are registered either as a Delphi
 * object plus a raw function pointer or as a Delphi object plus a Delegate. The event name string
 * and _TreeView together key each registration, so a subscription is undone only by the Remove_
 * overload taking the same kind of argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IWin32Window = System.Windows.Forms.IWin32Window;
using System.Security.Permissions;

namespace VallaRel.Windows.Forms
{ 
  #region TreeView
  public partial class TreeView : IClrObject
  {
    /// <summary>
    /// Late-bound COM callers can invoke members by these fixed dispatch ids, so renumbering breaks
    /// any client that bound to them. Ids rise by six per event in this order: EventHandler add and
    /// remove, then function-pointer add and remove, then Delegate add and remove. For example,
    /// RightToLeftLayoutChanged spans 224 to 229.
    /// </summary>
    [DispId(224)]
    public void Add_RightToLeftLayoutChanged(EventHandler Event)
    {
      // A null handler is ignored before KeepHandler is reached, so adding null creates no
      // registry entry and attaches nothing to the control.
      if (Event != null)
      {
        // KeepHandler gets the event name, the control, the caller's handler and a forwarding
        // lambda that calls Event with the same sender and arguments. Whatever KeepHandler returns
        // is the delegate attached to RightToLeftLayoutChanged, so the caller's handler is reached
        // only through that wrapper.
        _TreeView.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    /// <summary>
    /// Undoes Add_RightToLeftLayoutChanged(EventHandler) and must be given the same handler
    /// instance, because the lookup is keyed by name, control and Event.
    /// </summary>
    [DispId(225)]
    public void Remove_RightToLeftLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // The lambda built here is a new delegate instance and never equals the one built in Add_.
        // The -= therefore detaches something only when TakeHandler returns the wrapper kept at
        // add time. When the returned delegate is not in the control's list, C# event removal
        // leaves the list unchanged.
        _TreeView.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    /// <summary>
    /// Native path: the Delphi object pointer and the function pointer go straight to
    /// RegisterEventCallBack with no null or zero check. Unlike the EventHandler overload, this
    /// method attaches nothing to _TreeView.RightToLeftLayoutChanged itself.
    /// </summary>
    [DispId(226)]
    public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Only the function pointer is passed on, not the Delphi object. The registry must locate the
    /// entry from the event name, the control and this pointer alone.
    /// </summary>
    [DispId(227)]
    public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _TreeView, FunctionPointer);
    }

    /// <summary>
    /// Same as the pointer overload, except that the callback arrives as a Delegate, so the
    /// registry receives a managed object reference instead of a raw address.
    /// </summary>
    [DispId(228)]
    public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _TreeView, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Matching is by the Delegate argument, so callers should pass the same Delegate given to
    /// Add_RightToLeftLayoutChanged.
    /// </summary>
    [DispId(229)]
    public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// AutoSizeChanged occupies ids 230 to 235. Its EventHandler path keeps and takes the wrapper
    /// under the name "AutoSizeChanged", which must stay identical in the Add_ and Remove_ methods
    /// or removal will not find the kept handler.
    /// </summary>
    [DispId(230)]
    public void Add_AutoSizeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(231)]
    public void Remove_AutoSizeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    /// <summary>
    /// The Delphi pointer overloads for AutoSizeChanged pass IntPtr values through untouched. Any
    /// lifetime rule for the Delphi object is left to the registry and the caller.
    /// </summary>
    [DispId(232)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(233)]
    public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TreeView, FunctionPointer);
    }

    [DispId(234)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(235)]
    public void Remove_AutoSizeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// BackColorChanged uses ids 236 to 241. WinForms also raises this event when an inherited back
    /// color changes on the parent, so a subscriber can be called without a direct assignment on
    /// this control.
    /// </summary>
    [DispId(236)]
    public void Add_BackColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(237)]
    public void Remove_BackColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // Removal reuses the event name and the control as keys. Passing a handler that was added
        // to a different event name does not detach it here.
        _TreeView.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(238)]
    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(239)]
    public void Remove_BackColorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TreeView, FunctionPointer);
    }

    [DispId(240)]
    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(241)]
    public void Remove_BackColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// BindingContextChanged uses ids 242 to 247, following the same six-method layout as the
    /// events above it.
    /// </summary>
    [DispId(242)]
    public void Add_BindingContextChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(243)]
    public void Remove_BindingContextChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    /// <summary>
    /// The registration key mixes the event name with _TreeView. The same function pointer
    /// registered for two events therefore needs two separate Remove_ calls.
    /// </summary>
    [DispId(244)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(245)]
    public void Remove_BindingContextChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TreeView, FunctionPointer);
    }

    [DispId(246)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(247)]
    public void Remove_BindingContextChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// CausesValidationChanged uses ids 248 to 253. Its null guard applies only to the EventHandler
    /// pair, while the IntPtr and Delegate overloads forward whatever they receive.
    /// </summary>
    [DispId(248)]
    public void Add_CausesValidationChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(249)]
    public void Remove_CausesValidationChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(250)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(251)]
    public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TreeView, FunctionPointer);
    }

    [DispId(252)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(253)]
    public void Remove_CausesValidationChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// ClientSizeChanged uses ids 254 to 259. It reports changes to the client area, which excludes
    /// borders and scroll bars, so it can fire separately from SizeChanged further down.
    /// </summary>
    [DispId(254)]
    public void Add_ClientSizeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(255)]
    public void Remove_ClientSizeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(256)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(257)]
    public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TreeView, FunctionPointer);
    }

    [DispId(258)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _TreeView, DelphiObject, ADelegate);
    }

    /// <summary>
    /// With id 259 this method closes the ClientSizeChanged block. The formula 224 + 6 × 5 + 5
    /// gives the same number.
    /// </summary>
    [DispId(259)]
    public void Remove_ClientSizeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// ContextMenuChanged uses ids 260 to 265 and is kept apart from ContextMenuStripChanged, which
    /// is a distinct event with its own registry name.
    /// </summary>
    [DispId(260)]
    public void Add_ContextMenuChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(261)]
    public void Remove_ContextMenuChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(262)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(263)]
    public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TreeView, FunctionPointer);
    }

    [DispId(264)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(265)]
    public void Remove_ContextMenuChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// ContextMenuStripChanged uses ids 266 to 271. Its string key differs from ContextMenuChanged
    /// only by the suffix, so a typo in either name would merge or split the two registrations.
    /// </summary>
    [DispId(266)]
    public void Add_ContextMenuStripChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(267)]
    public void Remove_ContextMenuStripChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(268)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(269)]
    public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TreeView, FunctionPointer);
    }

    [DispId(270)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(271)]
    public void Remove_ContextMenuStripChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// CursorChanged uses ids 272 to 277. Like the color events, it can also be raised when the
    /// control picks up a changed value from its parent.
    /// </summary>
    [DispId(272)]
    public void Add_CursorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(273)]
    public void Remove_CursorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(274)]
    public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(275)]
    public void Remove_CursorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TreeView, FunctionPointer);
    }

    [DispId(276)]
    public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(277)]
    public void Remove_CursorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// DockChanged uses ids 278 to 283, following the same add, remove, pointer and delegate order.
    /// </summary>
    [DispId(278)]
    public void Add_DockChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(279)]
    public void Remove_DockChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(280)]
    public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(281)]
    public void Remove_DockChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TreeView, FunctionPointer);
    }

    [DispId(282)]
    public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(283)]
    public void Remove_DockChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// EnabledChanged uses ids 284 to 289. Subscribers are reached through whatever KeepHandler
    /// returned, not called directly by the control.
    /// </summary>
    [DispId(284)]
    public void Add_EnabledChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(285)]
    public void Remove_EnabledChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(286)]
    public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(287)]
    public void Remove_EnabledChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TreeView, FunctionPointer);
    }

    [DispId(288)]
    public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(289)]
    public void Remove_EnabledChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// FontChanged uses ids 290 to 295. As a worked check, Remove_FontChanged(IntPtr) is 224 + 6 ×
    /// 11 + 3 = 293, the id it carries. FontChanged is another event WinForms can raise when the
    /// parent's font changes.
    /// </summary>
    [DispId(290)]
    public void Add_FontChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(291)]
    public void Remove_FontChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(292)]
    public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Passing a pointer that was never registered for "FontChanged" on this control still reaches
    /// UnRegisterEventCallBack. What happens then is up to the registry.
    /// </summary>
    [DispId(293)]
    public void Remove_FontChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TreeView, FunctionPointer);
    }

    [DispId(294)]
    public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(295)]
    public void Remove_FontChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// ForeColorChanged uses ids 296 to 301 and mirrors the BackColorChanged block apart from the
    /// event name string.
    /// </summary>
    [DispId(296)]
    public void Add_ForeColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(297)]
    public void Remove_ForeColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(298)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(299)]
    public void Remove_ForeColorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TreeView, FunctionPointer);
    }

    [DispId(300)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(301)]
    public void Remove_ForeColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// LocationChanged uses ids 302 to 307. A handler added here through EventHandler stays
    /// attached to the control until the matching Remove_ call runs TakeHandler for the same
    /// instance.
    /// </summary>
    [DispId(302)]
    public void Add_LocationChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(303)]
    public void Remove_LocationChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(304)]
    public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(305)]
    public void Remove_LocationChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TreeView, FunctionPointer);
    }

    [DispId(306)]
    public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(307)]
    public void Remove_LocationChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// MarginChanged uses ids 308 to 313. Each of its overloads names "MarginChanged" explicitly,
    /// so copying a block for a new event means changing both the event member and this string.
    /// </summary>
    [DispId(308)]
    public void Add_MarginChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(309)]
    public void Remove_MarginChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(310)]
    public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(311)]
    public void Remove_MarginChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TreeView, FunctionPointer);
    }

    [DispId(312)]
    public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(313)]
    public void Remove_MarginChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// RegionChanged uses ids 314 to 319. The forwarding lambda passes the sender through
    /// unchanged, so handlers see the control that raised the event.
    /// </summary>
    [DispId(314)]
    public void Add_RegionChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(315)]
    public void Remove_RegionChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(316)]
    public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(317)]
    public void Remove_RegionChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TreeView, FunctionPointer);
    }

    [DispId(318)]
    public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(319)]
    public void Remove_RegionChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// RightToLeftChanged uses ids 320 to 325. It is a different event from
    /// RightToLeftLayoutChanged at the top, with its own registry name.
    /// </summary>
    [DispId(320)]
    public void Add_RightToLeftChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(321)]
    public void Remove_RightToLeftChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(322)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    [DispId(323)]
    public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TreeView, FunctionPointer);
    }

    [DispId(324)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _TreeView, DelphiObject, ADelegate);
    }

    [DispId(325)]
    public void Remove_RightToLeftChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TreeView, ADelegate);
    }

    /// <summary>
    /// SizeChanged uses ids 326 to 329, the last four. It has only the EventHandler and
    /// function-pointer pairs, so a Delphi Delegate subscription to it has no overload in this
    /// class.
    /// </summary>
    [DispId(326)]
    public void Add_SizeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _TreeView.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(327)]
    public void Remove_SizeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // The null guard means Remove_SizeChanged(null) returns without touching the registry or
        // the control.
        _TreeView.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _TreeView, Event, (s, e) => { Event(s, (EventArgs)e); });
      }
    }

    [DispId(328)]
    public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _TreeView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Id 329 is 224 + 6 × 17 + 3, which makes this the final dispatch id in this part of the
    /// class.
    /// </summary>
    [DispId(329)]
    public void Remove_SizeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TreeView, FunctionPointer);
    }

  }
  #endregion
}
