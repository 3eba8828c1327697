namespace VallaRel.Windows.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel;
    using System.Windows.Input;
    using System.Windows;
using System.Windows.Controls;

    // <summary>
    // <para>Class Control_Controls.</para>
    // <para>Control e Controls.</para>
    // </summary>
    public partial class Control_Controls
        : IClrObject
    {
        
        /// <summary>
        /// Add_RequestBringIntoView - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(124)]
        public void Add_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
            // A null handler is ignored, so nothing is attached and no exception is raised for an
            // empty slot passed from the host.
            if (Event != null)
            {
                // The lambda forwards sender unchanged and casts the routed args to the handler's
                // own argument type before calling it.
                _Control.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _Control, Event, (sender, e) => Event(sender, (RequestBringIntoViewEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_RequestBringIntoView - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(125)]
        public void Remove_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
            // A null handler is ignored here as well, so a detach call with an empty slot does
            // nothing.
            if (Event != null)
            {
                _Control.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _Control, Event, (sender, e) => Event(sender, (RequestBringIntoViewEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_RequestBringIntoView - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(126)]
        public void Add_RequestBringIntoView(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the name of the control event exactly, because the shared
            // callback registry is keyed by this name together with the control instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_RequestBringIntoView - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(127)]
        public void Remove_RequestBringIntoView(VallaRel.IntPtr FunctionPointer)
        {
            // Only the function pointer is passed for detaching, so the pointer together with the
            // event name and control identifies the registration to drop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_RequestBringIntoView - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for RequestBringIntoView event</param>
        [DispId(128)]
        public void Add_RequestBringIntoView(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            // This overload takes a managed delegate in place of a raw function pointer, and the
            // host object is passed alongside it as in the pointer overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_RequestBringIntoView - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for RequestBringIntoView event</param>
        [DispId(129)]
        public void Remove_RequestBringIntoView(VallaRel.Delegate ADelegate)
        {
            // Detaching by delegate passes no host object, so the delegate together with the event
            // name and control identifies the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_SizeChanged - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(130)]
        public void Add_SizeChanged(SizeChangedEventHandler Event)
        {
            // Each event here is exposed through six consecutive dispatch ids: typed add, typed
            // remove, pointer add, pointer remove, delegate add and delegate remove. For
            // SizeChanged these are ids 130 to 135. Late-bound callers bind by these numbers, so
            // inserting or reordering members shifts every id after them.
            if (Event != null)
            {
                // SizeChangedEventArgs is already the type the event supplies, so this cast only
                // restates the handler's argument type.
                _Control.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _Control, Event, (sender, e) => Event(sender, (SizeChangedEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_SizeChanged - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(131)]
        public void Remove_SizeChanged(SizeChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Control.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _Control, Event, (sender, e) => Event(sender, (SizeChangedEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_SizeChanged - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(132)]
        public void Add_SizeChanged(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The event name string is the only link between this call and the SizeChanged event,
            // so renaming it here without matching the registry breaks the binding.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_SizeChanged - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(133)]
        public void Remove_SizeChanged(VallaRel.IntPtr FunctionPointer)
        {
            // The event name must be the same string used when attaching, or the registry will not
            // find the entry to remove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_SizeChanged - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for SizeChanged event</param>
        [DispId(134)]
        public void Add_SizeChanged(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_SizeChanged - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for SizeChanged event</param>
        [DispId(135)]
        public void Remove_SizeChanged(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_Initialized - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(136)]
        public void Add_Initialized(VallaRel.EventHandler Event)
        {
            // A null handler is ignored, so an unassigned host event leaves Initialized untouched.
            if (Event != null)
            {
                // Initialized is a plain event whose args are EventArgs, so the cast does not
                // narrow the type.
                _Control.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _Control, Event, (sender, e) => Event(sender, (VallaRel.EventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_Initialized - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(137)]
        public void Remove_Initialized(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _Control.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _Control, Event, (sender, e) => Event(sender, (VallaRel.EventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_Initialized - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(138)]
        public void Add_Initialized(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // Registration goes through the shared singleton registry, so every wrapper that
            // passes the same control shares one set of callback entries.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_Initialized - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(139)]
        public void Remove_Initialized(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_Initialized - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for Initialized event</param>
        [DispId(140)]
        public void Add_Initialized(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_Initialized - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for Initialized event</param>
        [DispId(141)]
        public void Remove_Initialized(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_Loaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(142)]
        public void Add_Loaded(RoutedEventHandler Event)
        {
            // Loaded and Unloaded are routed events and pass RoutedEventArgs. The null check keeps
            // an empty host slot from being attached.
            if (Event != null)
            {
                // The cast matches the routed argument type the event already raises.
                _Control.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _Control, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_Loaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(143)]
        public void Remove_Loaded(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _Control.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _Control, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_Loaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(144)]
        public void Add_Loaded(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The name "Loaded" must match the control's event name for the registry to attach to
            // it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_Loaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(145)]
        public void Remove_Loaded(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_Loaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for Loaded event</param>
        [DispId(146)]
        public void Add_Loaded(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_Loaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for Loaded event</param>
        [DispId(147)]
        public void Remove_Loaded(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_Unloaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(148)]
        public void Add_Unloaded(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // Unloaded uses the same RoutedEventArgs forwarding as Loaded.
                _Control.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _Control, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_Unloaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(149)]
        public void Remove_Unloaded(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _Control.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _Control, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_Unloaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(150)]
        public void Add_Unloaded(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_Unloaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(151)]
        public void Remove_Unloaded(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_Unloaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for Unloaded event</param>
        [DispId(152)]
        public void Add_Unloaded(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_Unloaded - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for Unloaded event</param>
        [DispId(153)]
        public void Remove_Unloaded(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_ToolTipOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(154)]
        public void Add_ToolTipOpening(ToolTipEventHandler Event)
        {
            // ToolTipOpening and ToolTipClosing share the ToolTipEventHandler signature. Each adds
            // its own wrapper lambda, so attaching the same handler twice makes it run twice.
            if (Event != null)
            {
                _Control.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _Control, Event, (sender, e) => Event(sender, (ToolTipEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_ToolTipOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(155)]
        public void Remove_ToolTipOpening(ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                _Control.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _Control, Event, (sender, e) => Event(sender, (ToolTipEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_ToolTipOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(156)]
        public void Add_ToolTipOpening(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The registry key is the event name "ToolTipOpening" and this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_ToolTipOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(157)]
        public void Remove_ToolTipOpening(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_ToolTipOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for ToolTipOpening event</param>
        [DispId(158)]
        public void Add_ToolTipOpening(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_ToolTipOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for ToolTipOpening event</param>
        [DispId(159)]
        public void Remove_ToolTipOpening(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_ToolTipClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(160)]
        public void Add_ToolTipClosing(ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                _Control.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _Control, Event, (sender, e) => Event(sender, (ToolTipEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_ToolTipClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(161)]
        public void Remove_ToolTipClosing(ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                _Control.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _Control, Event, (sender, e) => Event(sender, (ToolTipEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_ToolTipClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(162)]
        public void Add_ToolTipClosing(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The registry key is the event name "ToolTipClosing" and this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_ToolTipClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(163)]
        public void Remove_ToolTipClosing(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_ToolTipClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for ToolTipClosing event</param>
        [DispId(164)]
        public void Add_ToolTipClosing(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_ToolTipClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for ToolTipClosing event</param>
        [DispId(165)]
        public void Remove_ToolTipClosing(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_ContextMenuOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(166)]
        public void Add_ContextMenuOpening(ContextMenuEventHandler Event)
        {
            // The context menu events follow the same pattern, with ContextMenuEventArgs forwarded
            // to the host handler.
            if (Event != null)
            {
                _Control.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _Control, Event, (sender, e) => Event(sender, (ContextMenuEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_ContextMenuOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(167)]
        public void Remove_ContextMenuOpening(ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _Control.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _Control, Event, (sender, e) => Event(sender, (ContextMenuEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_ContextMenuOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(168)]
        public void Add_ContextMenuOpening(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The registry key is the event name "ContextMenuOpening" and this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_ContextMenuOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(169)]
        public void Remove_ContextMenuOpening(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_ContextMenuOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for ContextMenuOpening event</param>
        [DispId(170)]
        public void Add_ContextMenuOpening(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_ContextMenuOpening - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for ContextMenuOpening event</param>
        [DispId(171)]
        public void Remove_ContextMenuOpening(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_ContextMenuClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(172)]
        public void Add_ContextMenuClosing(ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _Control.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _Control, Event, (sender, e) => Event(sender, (ContextMenuEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_ContextMenuClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(173)]
        public void Remove_ContextMenuClosing(ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _Control.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _Control, Event, (sender, e) => Event(sender, (ContextMenuEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_ContextMenuClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(174)]
        public void Add_ContextMenuClosing(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The registry key is the event name "ContextMenuClosing" and this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_ContextMenuClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(175)]
        public void Remove_ContextMenuClosing(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_ContextMenuClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for ContextMenuClosing event</param>
        [DispId(176)]
        public void Add_ContextMenuClosing(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_ContextMenuClosing - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for ContextMenuClosing event</param>
        [DispId(177)]
        public void Remove_ContextMenuClosing(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_PreviewMouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(178)]
        public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // The mouse button handlers use the library's own MouseButtonEventHandler and
            // MouseButtonEventArgs types from VallaRel.Windows.Input, not the framework types
            // of the same name. The full namespace is written out because System.Windows.Input is
            // also imported, and the short name would otherwise be ambiguous.
            if (Event != null)
            {
                // The routed args raised by the control are cast to the library's
                // MouseButtonEventArgs type before the host handler runs.
                _Control.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_PreviewMouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(179)]
        public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_PreviewMouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(180)]
        public void Add_PreviewMouseDown(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // Preview events tunnel from the root down before the matching bubbling event, so a
            // handler registered here runs before one registered for MouseDown on the same press.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_PreviewMouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(181)]
        public void Remove_PreviewMouseDown(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_PreviewMouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for PreviewMouseDown event</param>
        [DispId(182)]
        public void Add_PreviewMouseDown(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_PreviewMouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for PreviewMouseDown event</param>
        [DispId(183)]
        public void Remove_PreviewMouseDown(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_MouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(184)]
        public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // MouseDown bubbles up from the element that was clicked. It is forwarded with the
                // same cast as PreviewMouseDown.
                _Control.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_MouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(185)]
        public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_MouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(186)]
        public void Add_MouseDown(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_MouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(187)]
        public void Remove_MouseDown(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_MouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for MouseDown event</param>
        [DispId(188)]
        public void Add_MouseDown(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_MouseDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for MouseDown event</param>
        [DispId(189)]
        public void Remove_MouseDown(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_PreviewMouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(190)]
        public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // PreviewMouseUp is the tunneling counterpart of MouseUp and runs before it for
                // the same release.
                _Control.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_PreviewMouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(191)]
        public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_PreviewMouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(192)]
        public void Add_PreviewMouseUp(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_PreviewMouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(193)]
        public void Remove_PreviewMouseUp(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_PreviewMouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for PreviewMouseUp event</param>
        [DispId(194)]
        public void Add_PreviewMouseUp(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_PreviewMouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for PreviewMouseUp event</param>
        [DispId(195)]
        public void Remove_PreviewMouseUp(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_MouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(196)]
        public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // MouseUp is forwarded with the same library argument type as the other mouse
                // button events.
                _Control.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_MouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(197)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_MouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(198)]
        public void Add_MouseUp(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_MouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(199)]
        public void Remove_MouseUp(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_MouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for MouseUp event</param>
        [DispId(200)]
        public void Add_MouseUp(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_MouseUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for MouseUp event</param>
        [DispId(201)]
        public void Remove_MouseUp(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_PreviewMouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(202)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // The left-button events use the same handler type as the general mouse button events,
            // but they fire only for the left button.
            if (Event != null)
            {
                _Control.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_PreviewMouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(203)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_PreviewMouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(204)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_PreviewMouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(205)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_PreviewMouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for PreviewMouseLeftButtonDown event</param>
        [DispId(206)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_PreviewMouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for PreviewMouseLeftButtonDown event</param>
        [DispId(207)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_MouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(208)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // MouseLeftButtonDown is the bubbling counterpart of PreviewMouseLeftButtonDown.
                _Control.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_MouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(209)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_MouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(210)]
        public void Add_MouseLeftButtonDown(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_MouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(211)]
        public void Remove_MouseLeftButtonDown(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _Control, FunctionPointer);
        }
        
        /// <summary>
        /// Add_MouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="ADelegate"> CLR ADelegate assigned for MouseLeftButtonDown event</param>
        [DispId(212)]
        public void Add_MouseLeftButtonDown(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _Control, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Remove_MouseLeftButtonDown - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="ADelegate"> Delegate assigned for MouseLeftButtonDown event</param>
        [DispId(213)]
        public void Remove_MouseLeftButtonDown(VallaRel.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _Control, ADelegate);
        }
        
        /// <summary>
        /// Add_PreviewMouseLeftButtonUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(214)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // PreviewMouseLeftButtonUp takes ids 214 to 217, covering the typed and pointer add
            // and remove members.
            if (Event != null)
            {
                _Control.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Remove_PreviewMouseLeftButtonUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="Event"> Delphi Event</param>
        [DispId(215)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _Control.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e));
            }
        }
        
        /// <summary>
        /// Add_PreviewMouseLeftButtonUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="DelphiObject"> Delphi Object with event</param>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(216)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _Control, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Remove_PreviewMouseLeftButtonUp - event for System.Windows.Controls.Control
        /// </summary>
        /// <param name="FunctionPointer"> Pointer for Delphi Function with event</param>
        [DispId(217)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _Control, FunctionPointer);
        }
    }
}
