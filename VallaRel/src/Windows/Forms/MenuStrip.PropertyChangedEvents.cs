using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{ 
  #region Class MenuStrip
  /// <summary>
  ///   Represents a Windows menu control that enables you to define a menu system for
  ///   your application.
  /// </summary>
  public partial class MenuStrip: IClrObject
  {
    /// <summary>
    ///Occurs after the BackgroundImageLayout property changes.
    /// </summary>
    [DispId(226)]
    public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs after the BackgroundImageLayout property changes.
    /// </summary>
    [DispId(227)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string selects BackgroundImageLayoutChanged on the wrapped control and must be
      // spelled exactly as that member. The host object and the function pointer are kept together
      // for later callbacks.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs after the BackgroundImageLayout property changes.
    /// </summary>
    [DispId(228)]
    public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
    {
      // Only the pointer and the event name are given, so the pointer must be the value used at
      // registration.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs after the BackgroundImageLayout property changes.
    /// </summary>
    [DispId(229)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // This is the delegate form of the registration. Undo it with the delegate overload of the
      // remove call, passing the same instance.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs after the BackgroundImageLayout property changes.
    /// </summary>
    [DispId(230)]
    public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
    {
      // Pass the same delegate instance that was registered, under the same event name.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs after the binding context changes.
    /// </summary>
    [DispId(231)]
    public void Add_BindingContextChanged(EventHandler Event)
    {
      // A null handler is skipped without an error. Each call builds a fresh lambda around the
      // handler, so repeated adds of one handler stack up and each copy fires on every change. The
      // cast to EventArgs does not change the argument, because the event already supplies that
      // type.
      if (Event != null)
         _MenuStrip.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs after the binding context changes.
    /// </summary>
    [DispId(232)]
    public void Remove_BindingContextChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs after the binding context changes.
    /// </summary>
    [DispId(233)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name string must match the control's BindingContextChanged member exactly. The
      // same callback registry serves every event, and this name is what tells the registrations
      // apart.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs after the binding context changes.
    /// </summary>
    [DispId(234)]
    public void Remove_BindingContextChanged(IntPtr FunctionPointer)
    {
      // Removal takes only the function pointer, not the host object. The pointer must equal the
      // one passed when the callback was added, under the same event name.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs after the binding context changes.
    /// </summary>
    [DispId(235)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // This overload registers a delegate instead of a raw pointer, paired with the host object.
      // It must later be removed through the delegate overload, not the pointer one, because the
      // two are passed as different kinds of key.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs after the binding context changes.
    /// </summary>
    [DispId(236)]
    public void Remove_BindingContextChanged(Delegate ADelegate)
    {
      // Pass the same delegate instance that was registered. A delegate built separately for the
      // same target is not passed as the same key.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ClientSize property value changes.
    /// </summary>
    [DispId(237)]
    public void Add_ClientSizeChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ClientSize property value changes.
    /// </summary>
    [DispId(238)]
    public void Remove_ClientSizeChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ClientSize property value changes.
    /// </summary>
    [DispId(239)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name must match ClientSizeChanged on the control exactly, or the registration
      // attaches to a different event.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ClientSize property value changes.
    /// </summary>
    [DispId(240)]
    public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ClientSize property value changes.
    /// </summary>
    [DispId(241)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ClientSize property value changes.
    /// </summary>
    [DispId(242)]
    public void Remove_ClientSizeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenu property changes.
    /// </summary>
    [DispId(243)]
    public void Add_ContextMenuChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenu property changes.
    /// </summary>
    [DispId(244)]
    public void Remove_ContextMenuChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenu property changes.
    /// </summary>
    [DispId(245)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match ContextMenuChanged exactly. The host object is paired with the
      // pointer for later callbacks.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenu property changes.
    /// </summary>
    [DispId(246)]
    public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenu property changes.
    /// </summary>
    [DispId(247)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenu property changes.
    /// </summary>
    [DispId(248)]
    public void Remove_ContextMenuChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenuStrip property changes.
    /// </summary>
    [DispId(249)]
    public void Add_ContextMenuStripChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenuStrip property changes.
    /// </summary>
    [DispId(250)]
    public void Remove_ContextMenuStripChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenuStrip property changes.
    /// </summary>
    [DispId(251)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match ContextMenuStripChanged exactly. It is distinct from
      // ContextMenuChanged above, so keep the two apart.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenuStrip property changes.
    /// </summary>
    [DispId(252)]
    public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenuStrip property changes.
    /// </summary>
    [DispId(253)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.ContextMenuStrip property changes.
    /// </summary>
    [DispId(254)]
    public void Remove_ContextMenuStripChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Dock property value changes.
    /// </summary>
    [DispId(255)]
    public void Add_DockChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Dock property value changes.
    /// </summary>
    [DispId(256)]
    public void Remove_DockChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Dock property value changes.
    /// </summary>
    [DispId(257)]
    public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match DockChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Dock property value changes.
    /// </summary>
    [DispId(258)]
    public void Remove_DockChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Dock property value changes.
    /// </summary>
    [DispId(259)]
    public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Dock property value changes.
    /// </summary>
    [DispId(260)]
    public void Remove_DockChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Enabled property value changes.
    /// </summary>
    [DispId(261)]
    public void Add_EnabledChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Enabled property value changes.
    /// </summary>
    [DispId(262)]
    public void Remove_EnabledChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Enabled property value changes.
    /// </summary>
    [DispId(263)]
    public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match EnabledChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Enabled property value changes.
    /// </summary>
    [DispId(264)]
    public void Remove_EnabledChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Enabled property value changes.
    /// </summary>
    [DispId(265)]
    public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Enabled property value changes.
    /// </summary>
    [DispId(266)]
    public void Remove_EnabledChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Font property value changes.
    /// </summary>
    [DispId(267)]
    public void Add_FontChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Font property value changes.
    /// </summary>
    [DispId(268)]
    public void Remove_FontChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Font property value changes.
    /// </summary>
    [DispId(269)]
    public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match FontChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Font property value changes.
    /// </summary>
    [DispId(270)]
    public void Remove_FontChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Font property value changes.
    /// </summary>
    [DispId(271)]
    public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Font property value changes.
    /// </summary>
    [DispId(272)]
    public void Remove_FontChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Location property value changes.
    /// </summary>
    [DispId(273)]
    public void Add_LocationChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Location property value changes.
    /// </summary>
    [DispId(274)]
    public void Remove_LocationChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Location property value changes.
    /// </summary>
    [DispId(275)]
    public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match LocationChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Location property value changes.
    /// </summary>
    [DispId(276)]
    public void Remove_LocationChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Location property value changes.
    /// </summary>
    [DispId(277)]
    public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Location property value changes.
    /// </summary>
    [DispId(278)]
    public void Remove_LocationChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Margin property value changes.
    /// </summary>
    [DispId(279)]
    public void Add_MarginChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Margin property value changes.
    /// </summary>
    [DispId(280)]
    public void Remove_MarginChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Margin property value changes.
    /// </summary>
    [DispId(281)]
    public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match MarginChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Margin property value changes.
    /// </summary>
    [DispId(282)]
    public void Remove_MarginChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Margin property value changes.
    /// </summary>
    [DispId(283)]
    public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Margin property value changes.
    /// </summary>
    [DispId(284)]
    public void Remove_MarginChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.Region property changes.
    /// </summary>
    [DispId(285)]
    public void Add_RegionChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.Region property changes.
    /// </summary>
    [DispId(286)]
    public void Remove_RegionChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.Region property changes.
    /// </summary>
    [DispId(287)]
    public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match RegionChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.Region property changes.
    /// </summary>
    [DispId(288)]
    public void Remove_RegionChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.Region property changes.
    /// </summary>
    [DispId(289)]
    public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.Region property changes.
    /// </summary>
    [DispId(290)]
    public void Remove_RegionChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.RightToLeft property changes.
    /// </summary>
    [DispId(291)]
    public void Add_RightToLeftChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.RightToLeft property changes.
    /// </summary>
    [DispId(292)]
    public void Remove_RightToLeftChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.RightToLeft property changes.
    /// </summary>
    [DispId(293)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match RightToLeftChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.RightToLeft property changes.
    /// </summary>
    [DispId(294)]
    public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.RightToLeft property changes.
    /// </summary>
    [DispId(295)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the value of the System.Windows.Forms.Control.RightToLeft property changes.
    /// </summary>
    [DispId(296)]
    public void Remove_RightToLeftChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Size property value changes.
    /// </summary>
    [DispId(297)]
    public void Add_SizeChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Size property value changes.
    /// </summary>
    [DispId(298)]
    public void Remove_SizeChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Size property value changes.
    /// </summary>
    [DispId(299)]
    public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match SizeChanged, which is separate from ClientSizeChanged; keep the
      // two apart.
      ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Size property value changes.
    /// </summary>
    [DispId(300)]
    public void Remove_SizeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Size property value changes.
    /// </summary>
    [DispId(301)]
    public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Size property value changes.
    /// </summary>
    [DispId(302)]
    public void Remove_SizeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabIndex property values change.
    /// </summary>
    [DispId(303)]
    public void Add_TabIndexChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabIndex property values change.
    /// </summary>
    [DispId(304)]
    public void Remove_TabIndexChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabIndex property values change.
    /// </summary>
    [DispId(305)]
    public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match TabIndexChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabIndex property values change.
    /// </summary>
    [DispId(306)]
    public void Remove_TabIndexChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabIndex property values change.
    /// </summary>
    [DispId(307)]
    public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabIndex property values change.
    /// </summary>
    [DispId(308)]
    public void Remove_TabIndexChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabStop property values change.
    /// </summary>
    [DispId(309)]
    public void Add_TabStopChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabStop property values change.
    /// </summary>
    [DispId(310)]
    public void Remove_TabStopChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabStop property values change.
    /// </summary>
    [DispId(311)]
    public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match TabStopChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabStop property values change.
    /// </summary>
    [DispId(312)]
    public void Remove_TabStopChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabStop property values change.
    /// </summary>
    [DispId(313)]
    public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.TabStop property values change.
    /// </summary>
    [DispId(314)]
    public void Remove_TabStopChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Text property value changes.
    /// </summary>
    [DispId(315)]
    public void Add_TextChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Text property value changes.
    /// </summary>
    [DispId(316)]
    public void Remove_TextChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Text property value changes.
    /// </summary>
    [DispId(317)]
    public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match TextChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Text property value changes.
    /// </summary>
    [DispId(318)]
    public void Remove_TextChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Text property value changes.
    /// </summary>
    [DispId(319)]
    public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Text property value changes.
    /// </summary>
    [DispId(320)]
    public void Remove_TextChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Visible property value changes.
    /// </summary>
    [DispId(321)]
    public void Add_VisibleChanged(EventHandler Event)
    {
      // Null is skipped. Each add wraps the handler in a new lambda, so duplicate adds stack up.
      if (Event != null)
         _MenuStrip.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Visible property value changes.
    /// </summary>
    [DispId(322)]
    public void Remove_VisibleChanged(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Visible property value changes.
    /// </summary>
    [DispId(323)]
    public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string must match VisibleChanged on the control exactly.
      ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Visible property value changes.
    /// </summary>
    [DispId(324)]
    public void Remove_VisibleChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _MenuStrip, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Visible property value changes.
    /// </summary>
    [DispId(325)]
    public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _MenuStrip, DelphiObject, ADelegate);
    }
    /// <summary>
    ///Occurs when the System.Windows.Forms.Control.Visible property value changes.
    /// </summary>
    [DispId(326)]
    public void Remove_VisibleChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _MenuStrip, ADelegate);
    }
    /// <summary>
    ///Occurs when the control is clicked.
    /// </summary>
    [DispId(327)]
    public void Add_Click(EventHandler Event)
    {
      // A null handler is ignored, so the host can pass an empty reference without an exception.
      // Each call wraps the handler in a new lambda, so adding the same handler twice subscribes
      // it twice and a click then runs it twice.
      if (Event != null)
         _MenuStrip.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the control is clicked.
    /// </summary>
    [DispId(328)]
    public void Remove_Click(EventHandler Event)
    {
      if (Event != null)
        _MenuStrip.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _MenuStrip, Event, (s, a) => Event(s, (EventArgs)a));
    }
    /// <summary>
    ///Occurs when the control is clicked.
    /// </summary>
    [DispId(329)]
    public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The string "Click" names the event on the wrapped control. It has to match that member's
      // name exactly, so renaming the event here or on the control separates the two. The host
      // object travels with the function pointer, so both must stay valid for as long as the
      // registration lasts.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _MenuStrip, DelphiObject, FunctionPointer);
    }
    /// <summary>
    ///Occurs when the control is clicked.
    /// </summary>
    [DispId(330)]
    public void Remove_Click(IntPtr FunctionPointer)
    {
      // Only the function pointer and the event name identify this registration; no host object is
      // passed. The pointer therefore has to be the same value that was given to the add call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _MenuStrip, FunctionPointer);
    }
  }
  #endregion
}
