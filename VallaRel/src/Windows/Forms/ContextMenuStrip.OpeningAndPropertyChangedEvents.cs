using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
    public partial class ContextMenuStrip : IClrObject
    {
        /// <summary>
        /// Removes an event handler from the KeyUp event.
        /// </summary>
        [DispId(219)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            // The event name string must match the name of the context menu's event exactly,
            // because it is the only thing in this call that says which event the callback belongs
            // to.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the KeyUp event.
        /// </summary>
        [DispId(220)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload pairs a host object with a managed delegate, unlike the overload that
            // pairs it with a raw function pointer; the same event name is shared by both paths.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the KeyUp event.
        /// </summary>
        [DispId(221)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            // This is the delegate counterpart of the pointer-based removal and, like it, passes
            // no host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the Leave event.
        /// </summary>
        [DispId(222)]
        public void Add_Leave(EventHandler Event)
        {
            // A null handler is ignored, so the host can pass null without subscribing anything
            // and without an exception.
            if (Event != null)
            {
                // The host's handler is wrapped in a new anonymous method, so the menu holds the
                // wrapper rather than the host's delegate itself; the wrapper keeps the host's
                // delegate reachable for as long as the menu holds it.
                _ContextMenuStrip.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    // The menu's own sender and arguments are passed through unchanged.
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the Leave event.
        /// </summary>
        [DispId(223)]
        public void Remove_Leave(EventHandler Event)
        {
            // A null handler is ignored here as well, to match the add path.
            if (Event != null)
            {
                _ContextMenuStrip.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the Leave event.
        /// </summary>
        [DispId(224)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host object and the function pointer are passed together so the callback can
            // later be run against that host object; the event name picks the Leave event of this
            // menu.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the Leave event.
        /// </summary>
        [DispId(225)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            // As with the other pointer-based removals, only the function pointer and the event
            // name identify what is dropped.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the Leave event.
        /// </summary>
        [DispId(226)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Host object plus managed delegate, for the Leave event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the Leave event.
        /// </summary>
        [DispId(227)]
        public void Remove_Leave(Delegate ADelegate)
        {
            // Delegate-based removal for Leave; takes no host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the Opening event.
        /// </summary>
        [DispId(228)]
        public void Add_Opening(CancelEventHandler Event)
        {
            // Null is ignored, so nothing is subscribed for a null handler.
            if (Event != null)
            {
                // Opening carries CancelEventArgs, and the same args object is handed to the
                // host's handler, so a host that sets Cancel affects whether the menu opens.
                _ContextMenuStrip.Opening += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Opening", _ContextMenuStrip, Event, delegate (Object sender, System.ComponentModel.CancelEventArgs e)
                {
                    // The args object is passed through, not copied, which is what lets a Cancel
                    // set by the host reach the menu.
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the Opening event.
        /// </summary>
        [DispId(229)]
        public void Remove_Opening(CancelEventHandler Event)
        {
            // Null is ignored, matching the add path.
            if (Event != null)
            {
                _ContextMenuStrip.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Opening", _ContextMenuStrip, Event, delegate (Object sender, System.ComponentModel.CancelEventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the Opening event.
        /// </summary>
        [DispId(230)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for Opening; the name string must stay "Opening" to match
            // the menu's event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the Opening event.
        /// </summary>
        [DispId(231)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            // Pointer-only removal for Opening.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the Opening event.
        /// </summary>
        [DispId(232)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Host object plus managed delegate, for Opening.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the Opening event.
        /// </summary>
        [DispId(233)]
        public void Remove_Opening(Delegate ADelegate)
        {
            // Delegate-based removal for Opening.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the Opened event.
        /// </summary>
        [DispId(234)]
        public void Add_Opened(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                // Wraps the host's handler in a new anonymous method attached to Opened.
                _ContextMenuStrip.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the Opened event.
        /// </summary>
        [DispId(235)]
        public void Remove_Opened(EventHandler Event)
        {
            // Null is ignored, matching the add path.
            if (Event != null)
            {
                _ContextMenuStrip.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the Opened event.
        /// </summary>
        [DispId(236)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for Opened, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the Opened event.
        /// </summary>
        [DispId(237)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the Opened event.
        /// </summary>
        [DispId(238)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the Opened event.
        /// </summary>
        [DispId(239)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the RegionChanged event.
        /// </summary>
        [DispId(240)]
        public void Add_RegionChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                // Wraps the host's handler in a new anonymous method attached to RegionChanged.
                _ContextMenuStrip.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the RegionChanged event.
        /// </summary>
        [DispId(241)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the RegionChanged event.
        /// </summary>
        [DispId(242)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for RegionChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the RegionChanged event.
        /// </summary>
        [DispId(243)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the RegionChanged event.
        /// </summary>
        [DispId(244)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the RegionChanged event.
        /// </summary>
        [DispId(245)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the Scroll event.
        /// </summary>
        [DispId(246)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                // Scroll uses ScrollEventArgs, so the wrapper's signature must match
                // ScrollEventHandler, not EventHandler.
                _ContextMenuStrip.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ContextMenuStrip, Event, delegate (Object sender, System.Windows.Forms.ScrollEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the Scroll event.
        /// </summary>
        [DispId(247)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ContextMenuStrip, Event, delegate (Object sender, System.Windows.Forms.ScrollEventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the Scroll event.
        /// </summary>
        [DispId(248)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for Scroll, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the Scroll event.
        /// </summary>
        [DispId(249)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the Scroll event.
        /// </summary>
        [DispId(250)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the Scroll event.
        /// </summary>
        [DispId(251)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the StyleChanged event.
        /// </summary>
        [DispId(252)]
        public void Add_StyleChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the StyleChanged event.
        /// </summary>
        [DispId(253)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the StyleChanged event.
        /// </summary>
        [DispId(254)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for StyleChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the StyleChanged event.
        /// </summary>
        [DispId(255)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the StyleChanged event.
        /// </summary>
        [DispId(256)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the StyleChanged event.
        /// </summary>
        [DispId(257)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the TabStopChanged event.
        /// </summary>
        [DispId(258)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the TabStopChanged event.
        /// </summary>
        [DispId(259)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the TabStopChanged event.
        /// </summary>
        [DispId(260)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for TabStopChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the TabStopChanged event.
        /// </summary>
        [DispId(261)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the TabStopChanged event.
        /// </summary>
        [DispId(262)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the TabStopChanged event.
        /// </summary>
        [DispId(263)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the TextChanged event.
        /// </summary>
        [DispId(264)]
        public void Add_TextChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the TextChanged event.
        /// </summary>
        [DispId(265)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the TextChanged event.
        /// </summary>
        [DispId(266)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for TextChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the TextChanged event.
        /// </summary>
        [DispId(267)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the TextChanged event.
        /// </summary>
        [DispId(268)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the TextChanged event.
        /// </summary>
        [DispId(269)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the TabIndexChanged event.
        /// </summary>
        [DispId(270)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the TabIndexChanged event.
        /// </summary>
        [DispId(271)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the TabIndexChanged event.
        /// </summary>
        [DispId(272)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for TabIndexChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the TabIndexChanged event.
        /// </summary>
        [DispId(273)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the TabIndexChanged event.
        /// </summary>
        [DispId(274)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the TabIndexChanged event.
        /// </summary>
        [DispId(275)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the Validated event.
        /// </summary>
        [DispId(276)]
        public void Add_Validated(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the Validated event.
        /// </summary>
        [DispId(277)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the Validated event.
        /// </summary>
        [DispId(278)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for Validated, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the Validated event.
        /// </summary>
        [DispId(279)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the Validated event.
        /// </summary>
        [DispId(280)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the Validated event.
        /// </summary>
        [DispId(281)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the Validating event.
        /// </summary>
        [DispId(282)]
        public void Add_Validating(CancelEventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                // Validating carries CancelEventArgs, and the same args object reaches the host's
                // handler, so a host that sets Cancel affects validation.
                _ContextMenuStrip.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ContextMenuStrip, Event, delegate (Object sender, System.ComponentModel.CancelEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the Validating event.
        /// </summary>
        [DispId(283)]
        public void Remove_Validating(CancelEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ContextMenuStrip, Event, delegate (Object sender, System.ComponentModel.CancelEventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the Validating event.
        /// </summary>
        [DispId(284)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for Validating, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the Validating event.
        /// </summary>
        [DispId(285)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the Validating event.
        /// </summary>
        [DispId(286)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the Validating event.
        /// </summary>
        [DispId(287)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the AutoSizeChanged event.
        /// </summary>
        [DispId(288)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the AutoSizeChanged event.
        /// </summary>
        [DispId(289)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the AutoSizeChanged event.
        /// </summary>
        [DispId(290)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for AutoSizeChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the AutoSizeChanged event.
        /// </summary>
        [DispId(291)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the AutoSizeChanged event.
        /// </summary>
        [DispId(292)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the AutoSizeChanged event.
        /// </summary>
        [DispId(293)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the BeginDrag event.
        /// </summary>
        [DispId(294)]
        public void Add_BeginDrag(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the BeginDrag event.
        /// </summary>
        [DispId(295)]
        public void Remove_BeginDrag(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the BeginDrag event.
        /// </summary>
        [DispId(296)]
        public void Add_BeginDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for BeginDrag, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the BeginDrag event.
        /// </summary>
        [DispId(297)]
        public void Remove_BeginDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the BeginDrag event.
        /// </summary>
        [DispId(298)]
        public void Add_BeginDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the BeginDrag event.
        /// </summary>
        [DispId(299)]
        public void Remove_BeginDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the CausesValidationChanged event.
        /// </summary>
        [DispId(300)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the CausesValidationChanged event.
        /// </summary>
        [DispId(301)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the CausesValidationChanged event.
        /// </summary>
        [DispId(302)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for CausesValidationChanged; the long name must match the
            // event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the CausesValidationChanged event.
        /// </summary>
        [DispId(303)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the CausesValidationChanged event.
        /// </summary>
        [DispId(304)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the CausesValidationChanged event.
        /// </summary>
        [DispId(305)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the ControlAdded event.
        /// </summary>
        [DispId(306)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                // ControlAdded uses ControlEventArgs, so the wrapper's signature must match
                // ControlEventHandler.
                _ContextMenuStrip.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ContextMenuStrip, Event, delegate (Object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the ControlAdded event.
        /// </summary>
        [DispId(307)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ContextMenuStrip, Event, delegate (Object sender, System.Windows.Forms.ControlEventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the ControlAdded event.
        /// </summary>
        [DispId(308)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for ControlAdded, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the ControlAdded event.
        /// </summary>
        [DispId(309)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the ControlAdded event.
        /// </summary>
        [DispId(310)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the ControlAdded event.
        /// </summary>
        [DispId(311)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the CursorChanged event.
        /// </summary>
        [DispId(312)]
        public void Add_CursorChanged(EventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                _ContextMenuStrip.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the CursorChanged event.
        /// </summary>
        [DispId(313)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ContextMenuStrip, Event, delegate (Object sender, System.EventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the CursorChanged event.
        /// </summary>
        [DispId(314)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for CursorChanged, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler from the CursorChanged event.
        /// </summary>
        [DispId(315)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ContextMenuStrip, FunctionPointer);
        }
        /// <summary>
        /// Adds an event handler to the CursorChanged event.
        /// </summary>
        [DispId(316)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event handler from the CursorChanged event.
        /// </summary>
        [DispId(317)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ContextMenuStrip, ADelegate);
        }
        /// <summary>
        /// Adds an event handler to the ControlRemoved event.
        /// </summary>
        [DispId(318)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            // Null is ignored, so no wrapper is attached.
            if (Event != null)
            {
                // ControlRemoved also uses ControlEventArgs, so the wrapper's signature must match
                // ControlEventHandler.
                _ContextMenuStrip.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ContextMenuStrip, Event, delegate (Object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removes an event handler from the ControlRemoved event.
        /// </summary>
        [DispId(319)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenuStrip.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ContextMenuStrip, Event, delegate (Object sender, System.Windows.Forms.ControlEventArgs e)
               {
                   Event(sender, e);
               });
            }
        }
        /// <summary>
        /// Adds an event handler to the ControlRemoved event.
        /// </summary>
        [DispId(320)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a host callback for ControlRemoved, keyed by the event name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }
    }
}
