using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
  // ContextMenuStrip
  public partial class ContextMenuStrip : IClrObject
  {
    /// <summary>
    /// Event for BackgroundImageLayoutChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(121)]
    public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
    {
      // A null handler is skipped, matching the guard in the Add methods.
      if (Event != null)
      {
        _ContextMenuStrip.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for BackgroundImageLayoutChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(122)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name string must match the menu's event name exactly, and the Remove overloads
      // must pass the same string so the registration can be found again.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for BackgroundImageLayoutChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(123)]
    public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
    {
      // Only the function pointer is passed here, not DelphiObject, so the pointer given must be
      // the same one passed to the matching Add call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for BackgroundImageLayoutChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(124)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // This overload takes a delegate object, for hosts that pass a managed delegate instead of a
      // raw function pointer; DelphiObject is passed along with it.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for BackgroundImageLayoutChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(125)]
    public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
    {
      // The delegate passed here must be the same one passed to the matching Add call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for BindingContextChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(126)]
    public void Add_BindingContextChanged(EventHandler Event)
    {
      // A null handler is skipped here, so no wrapper is attached that would throw when the event
      // fires.
      if (Event != null)
      {
        // The handler is wrapped in a new lambda, so the menu holds the wrapper rather than the
        // caller's delegate, and each call adds another wrapper.
        _ContextMenuStrip.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for BindingContextChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(127)]
    public void Remove_BindingContextChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for BindingContextChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(128)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Uses the same registration path as the other pointer-based Add methods; only the event
      // name string differs.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for BindingContextChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(129)]
    public void Remove_BindingContextChanged(IntPtr FunctionPointer)
    {
      // The name string here must stay identical to the one used in the matching Add call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for BindingContextChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(130)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for BindingContextChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(131)]
    public void Remove_BindingContextChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for ChangeUICues (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(132)]
    public void Add_ChangeUICues(UICuesEventHandler Event)
    {
      if (Event != null)
      {
        // The lambda keeps the UICuesEventArgs type, so the handler receives the menu's own
        // arguments unchanged.
        _ContextMenuStrip.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for ChangeUICues (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(133)]
    public void Remove_ChangeUICues(UICuesEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for ChangeUICues (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(134)]
    public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for ChangeUICues (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(135)]
    public void Remove_ChangeUICues(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for ChangeUICues For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(136)]
    public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for ChangeUICues ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(137)]
    public void Remove_ChangeUICues(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for ContextMenuChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(138)]
    public void Add_ContextMenuChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for ContextMenuChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(139)]
    public void Remove_ContextMenuChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for ContextMenuChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(140)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for ContextMenuChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(141)]
    public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for ContextMenuChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(142)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for ContextMenuChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(143)]
    public void Remove_ContextMenuChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for ContextMenuStripChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(144)]
    public void Add_ContextMenuStripChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for ContextMenuStripChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(145)]
    public void Remove_ContextMenuStripChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for ContextMenuStripChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(146)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for ContextMenuStripChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(147)]
    public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for ContextMenuStripChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(148)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for ContextMenuStripChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(149)]
    public void Remove_ContextMenuStripChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for DockChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(150)]
    public void Add_DockChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for DockChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(151)]
    public void Remove_DockChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for DockChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(152)]
    public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for DockChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(153)]
    public void Remove_DockChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for DockChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(154)]
    public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for DockChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(155)]
    public void Remove_DockChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for Closed (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(156)]
    public void Add_Closed(ToolStripDropDownClosedEventHandler Event)
    {
      if (Event != null)
      {
        // Closed passes ToolStripDropDownClosedEventArgs, so the handler receives the reason the
        // menu closed.
        _ContextMenuStrip.Closed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripDropDownClosedEventHandler>("Closed", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for Closed (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(157)]
    public void Remove_Closed(ToolStripDropDownClosedEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripDropDownClosedEventHandler>("Closed", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for Closed (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(158)]
    public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for Closed (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(159)]
    public void Remove_Closed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for Closed For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(160)]
    public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for Closed ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(161)]
    public void Remove_Closed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for Closing (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(162)]
    public void Add_Closing(ToolStripDropDownClosingEventHandler Event)
    {
      if (Event != null)
      {
        // Closing passes ToolStripDropDownClosingEventArgs; because the same instance is passed
        // on, a handler that sets Cancel affects whether the menu closes.
        _ContextMenuStrip.Closing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripDropDownClosingEventHandler>("Closing", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for Closing (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(163)]
    public void Remove_Closing(ToolStripDropDownClosingEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripDropDownClosingEventHandler>("Closing", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for Closing (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(164)]
    public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for Closing (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(165)]
    public void Remove_Closing(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for Closing For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(166)]
    public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for Closing ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(167)]
    public void Remove_Closing(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for Enter (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(168)]
    public void Add_Enter(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for Enter (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(169)]
    public void Remove_Enter(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for Enter (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(170)]
    public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for Enter (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(171)]
    public void Remove_Enter(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for Enter For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(172)]
    public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for Enter ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(173)]
    public void Remove_Enter(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for FontChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(174)]
    public void Add_FontChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for FontChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(175)]
    public void Remove_FontChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for FontChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(176)]
    public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for FontChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(177)]
    public void Remove_FontChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for FontChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(178)]
    public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for FontChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(179)]
    public void Remove_FontChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for ForeColorChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(180)]
    public void Add_ForeColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for ForeColorChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(181)]
    public void Remove_ForeColorChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for ForeColorChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(182)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for ForeColorChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(183)]
    public void Remove_ForeColorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for ForeColorChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(184)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for ForeColorChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(185)]
    public void Remove_ForeColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for GiveFeedback (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(186)]
    public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
    {
      if (Event != null)
      {
        // The menu raises GiveFeedback with System.Windows.Forms.GiveFeedbackEventArgs, and the
        // argument is cast to GiveFeedbackEventArgs_Forms before the handler is called; the cast
        // throws if e is not of that type.
        _ContextMenuStrip.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ContextMenuStrip, Event, (sender, e) => { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
      }
    }

    /// <summary>
    /// Event for GiveFeedback (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(187)]
    public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
    {
      if (Event != null)
      {
        // Uses the same cast as the Add method so that the lambda matches the GiveFeedback handler
        // signature.
        _ContextMenuStrip.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ContextMenuStrip, Event, (sender, e) => { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
      }
    }

    /// <summary>
    /// Add Event for GiveFeedback (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(188)]
    public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // GiveFeedback uses the same name-based registration as the simpler events, even though its
      // arguments carry cursor feedback state.
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for GiveFeedback (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(189)]
    public void Remove_GiveFeedback(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for GiveFeedback For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(190)]
    public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for GiveFeedback ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(191)]
    public void Remove_GiveFeedback(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for HelpRequested (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(192)]
    public void Add_HelpRequested(HelpEventHandler Event)
    {
      if (Event != null)
      {
        // The argument is named hlpevent, but it is the HelpEventArgs instance, passed on
        // unchanged so the handler can set Handled.
        _ContextMenuStrip.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ContextMenuStrip, Event, (sender, hlpevent) => { Event(sender, hlpevent); });
      }
    }

    /// <summary>
    /// Event for HelpRequested (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(193)]
    public void Remove_HelpRequested(HelpEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ContextMenuStrip, Event, (sender, hlpevent) => { Event(sender, hlpevent); });
      }
    }

    /// <summary>
    /// Add Event for HelpRequested (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(194)]
    public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for HelpRequested (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(195)]
    public void Remove_HelpRequested(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for HelpRequested For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(196)]
    public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for HelpRequested ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(197)]
    public void Remove_HelpRequested(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for ImeModeChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(198)]
    public void Add_ImeModeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for ImeModeChanged (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(199)]
    public void Remove_ImeModeChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for ImeModeChanged (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(200)]
    public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for ImeModeChanged (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(201)]
    public void Remove_ImeModeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for ImeModeChanged For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(202)]
    public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for ImeModeChanged ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(203)]
    public void Remove_ImeModeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for KeyDown (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(204)]
    public void Add_KeyDown(KeyEventHandler Event)
    {
      if (Event != null)
      {
        // The KeyEventArgs instance is passed on unchanged, so flags a handler sets, such as
        // Handled, stay on the menu's own arguments.
        _ContextMenuStrip.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for KeyDown (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(205)]
    public void Remove_KeyDown(KeyEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for KeyDown (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(206)]
    public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for KeyDown (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(207)]
    public void Remove_KeyDown(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for KeyDown For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(208)]
    public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for KeyDown ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(209)]
    public void Remove_KeyDown(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for KeyPress (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(210)]
    public void Add_KeyPress(KeyPressEventHandler Event)
    {
      if (Event != null)
      {
        // The KeyPressEventArgs instance is passed on unchanged, so a handler can change KeyChar
        // or set Handled on the menu's own arguments.
        _ContextMenuStrip.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for KeyPress (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(211)]
    public void Remove_KeyPress(KeyPressEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for KeyPress (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(212)]
    public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }

    /// <summary>
    /// Remove Event for KeyPress (Generic for non special events)
    /// </summary>
    /// <param name="FunctionPointer"></param>
    [DispId(213)]
    public void Remove_KeyPress(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ContextMenuStrip,
        FunctionPointer);
    }

    /// <summary>
    /// Add Event for KeyPress For EventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="ADelegate"></param>
    [DispId(214)]
    public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ContextMenuStrip, DelphiObject,
        ADelegate);
    }

    /// <summary>
    /// Remove Event for KeyPress ForEventHandler of Type 'Delegate'
    /// </summary>
    /// <param name="ADelegate"></param>
    [DispId(215)]
    public void Remove_KeyPress(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ContextMenuStrip, ADelegate);
    }

    /// <summary>
    /// Event for KeyUp (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(216)]
    public void Add_KeyUp(KeyEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Event for KeyUp (Generic for non special events)
    /// </summary>
    /// <param name="Event"></param>
    [DispId(217)]
    public void Remove_KeyUp(KeyEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenuStrip.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ContextMenuStrip, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Add Event for KeyUp (Generic for non special events)
    /// </summary>
    /// <param name="DelphiObject"></param>
    /// <param name="FunctionPointer"></param>
    [DispId(218)]
    public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // DispId values go up by one for each method in a fixed order, so adding a method in the
      // middle shifts every later id that COM clients may depend on.
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ContextMenuStrip, DelphiObject,
        FunctionPointer);
    }
  }
}
