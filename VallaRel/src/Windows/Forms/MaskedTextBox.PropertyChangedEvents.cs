/*
 * Exposes the change-notification events of a wrapped Windows Forms masked text box to COM
 * callers, with most events getting six methods, each under its own DispId. A managed EventHandler
 * is wrapped in a lambda and passed through ClrEventCallbacks.Instance.KeepHandler, and the
 * handler that call returns is subscribed to the _MaskedTextBox field's event. On removal,
 * TakeHandler is called with the same event name, control and handler, and whatever it returns is
 * unsubscribed. Native callers instead pass an object handle with a function pointer, or a
 * delegate, and these go to RegisterEventCallBack and UnRegisterEventCallBack together with the
 * event name string and the control. Add and remove calls only pair up when they use the same name
 * literal and the same pointer, delegate or handler.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    public partial class MaskedTextBox : IClrObject
    {
        /// <summary>
        /// Registers a native callback for BackColorChanged, which Windows Forms raises when
        /// BackColor changes. DelphiObject goes to the registry together with the function pointer.
        /// </summary>
        [DispId(224)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The literal "BackColorChanged" must match the one in
            // Remove_BackColorChanged(IntPtr). The name, the control and the pointer are the only
            // things the unregister call passes.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Takes no DelphiObject, so the arguments cannot tell apart two registrations that used
        /// the same function pointer with different objects on this control and event.
        /// </summary>
        [DispId(225)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            // Passes the same name and control as the add, so only the pointer varies between
            // calls for this event.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate form for callers that hold a delegate rather than a raw pointer. It needs its
        /// own DispId (226) because IDispatch callers pick a method by id, not by .NET overload
        /// resolution.
        /// </summary>
        [DispId(226)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is passed on without a null check, unlike the EventHandler overloads
            // further down. What happens on null is decided inside RegisterEventCallBack.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Counterpart of DispId 226. Pass the same ADelegate that was registered, with no
        /// DelphiObject.
        /// </summary>
        [DispId(227)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// Managed-handler add for BindingContextChanged, which is raised when BindingContext
        /// changes. Its block spans DispIds 228–233: EventHandler add and remove, pointer add and
        /// remove, then Delegate add and remove. Most events below repeat that order.
        /// </summary>
        [DispId(228)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            // A null handler is ignored silently, so nothing is kept in the registry and the
            // lambda never ends up calling a null Event.
            if (Event != null)
            {
                // The value KeepHandler returns is what gets subscribed.
                // Remove_BindingContextChanged passes the same name, control and Event to
                // TakeHandler so that it can be paired with this add.
                _MaskedTextBox.BindingContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      // The lambda captures Event. The cast is an identity
                                                      // conversion, because e is already EventArgs in an
                                                      // EventHandler, so sender and e reach the caller's
                                                      // handler unchanged.
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
        }
    
        /// <summary>
        /// Detaches a handler added through Add_BindingContextChanged(EventHandler). Pass that same
        /// EventHandler instance.
        /// </summary>
        [DispId(229)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            // A null handler is a no-op here, as in the add, so removing null never reaches the
            // registry.
            if (Event != null)
            {
                // The lambda built here is a new closure and is never equal to the one created in
                // the add. The -= therefore detaches only through whatever TakeHandler returns for
                // the matching name, control and Event.
                _MaskedTextBox.BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native-pointer add for BindingContextChanged (DispId 230), paired with
        /// Remove_BindingContextChanged(IntPtr) at 231.
        /// </summary>
        [DispId(230)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same literal as the managed overloads above. The managed path and the native path
            // both pass it, but through different registry calls.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        [DispId(231)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            // Unregisters by pointer alone, as for BackColorChanged. A pointer registered twice
            // gives this call nothing else to tell the two apart.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add (232). Its remove (233) takes only the delegate, not DelphiObject.
        /// </summary>
        [DispId(232)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        [DispId(233)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            // The delegate passed here should be the instance given to
            // Add_BindingContextChanged(IntPtr, Delegate).
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// CausesValidationChanged block: 228 + 6 = 234 up to 239, with each event starting six ids
        /// after the previous one. Inserting an event earlier in the file would shift every later
        /// id and break COM clients bound by number.
        /// </summary>
        [DispId(234)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            // Null guard, so a null handler neither subscribes nor reaches KeepHandler.
            if (Event != null)
            {
                // Subscribes the handler KeepHandler returns for "CausesValidationChanged". The
                // string must match the one passed to TakeHandler in the remove below.
                _MaskedTextBox.CausesValidationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Pass the exact handler used in Add_CausesValidationChanged(EventHandler). A different
        /// handler with the same method is still a different argument to TakeHandler.
        /// </summary>
        [DispId(235)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The new closure only satisfies the generic EventHandler parameter. Whether
                // anything is detached depends on TakeHandler's return value.
                _MaskedTextBox.CausesValidationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add for CausesValidationChanged, DispId 236. Windows Forms raises this when
        /// CausesValidation is set to a new value.
        /// </summary>
        [DispId(236)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Pointer-only removal, DispId 237. It uses the same event literal and control field as
        /// the add.
        /// </summary>
        [DispId(237)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 238. There is no null check, so a null ADelegate goes straight to
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(238)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate removal at 239 closes the CausesValidationChanged block.
        /// </summary>
        [DispId(239)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// ClientSizeChanged block, 240–245 (228 + 6×2). Windows Forms raises it when the area
        /// inside the control's borders changes size.
        /// </summary>
        [DispId(240)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            // Skips null, so the registry holds no wrapper for a handler that was never given.
            if (Event != null)
            {
                // The wrapper is stored under "ClientSizeChanged" together with _MaskedTextBox and
                // Event, the same triple that the remove repeats.
                _MaskedTextBox.ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
    }
    
        /// <summary>
        /// Removal only works after a matching add with the same Event instance.
        /// </summary>
        [DispId(241)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The -= uses TakeHandler's result. The freshly built closure cannot be equal to
                // the subscribed one.
                _MaskedTextBox.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 242. DelphiObject and the pointer both go to the registry.
        /// </summary>
        [DispId(242)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 243. It uses the pointer only.
        /// </summary>
        [DispId(243)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 244.
        /// </summary>
        [DispId(244)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 245.
        /// </summary>
        [DispId(245)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// ContextMenuChanged block, 246–251 (228 + 6×3). It concerns the ContextMenu property.
        /// ContextMenuStrip has its own block next.
        /// </summary>
        [DispId(246)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            // Null is ignored, as in every EventHandler add here.
            if (Event != null)
            {
                // Attaches KeepHandler's result to ContextMenuChanged. The literal ties this add
                // to the remove below.
                _MaskedTextBox.ContextMenuChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Detaches what Add_ContextMenuChanged(EventHandler) attached for the same Event.
        /// </summary>
        [DispId(247)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The new lambda is not the subscribed instance, so detaching rests on
                // TakeHandler.
                _MaskedTextBox.ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 248. Remove at 249 does not take DelphiObject back.
        /// </summary>
        [DispId(248)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        [DispId(249)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 250. Its remove is 251.
        /// </summary>
        [DispId(250)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        [DispId(251)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67
    
#pragma warning restore 67

        /// <summary>
        /// ContextMenuStripChanged block, 252–257, which is 228 + 6×4. Windows Forms raises it when
        /// ContextMenuStrip is assigned a different value.
        /// </summary>
        [DispId(252)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            // A null handler returns without touching the control or the registry.
            if (Event != null)
            {
                // Passes "ContextMenuStripChanged" with the control and Event, and the same three
                // values must reach TakeHandler on removal.
                _MaskedTextBox.ContextMenuStripChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
    }
    
        /// <summary>
        /// Pass the same EventHandler instance that was added.
        /// </summary>
        [DispId(253)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches TakeHandler's result rather than the closure created on this line.
                _MaskedTextBox.ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 254.
        /// </summary>
        [DispId(254)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 255. It goes by pointer with no object handle.
        /// </summary>
        [DispId(255)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 256. Its remove is 257.
        /// </summary>
        [DispId(256)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        [DispId(257)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// CursorChanged block, 258–263 (228 + 6×5). It is raised when the control's Cursor
        /// property changes.
        /// </summary>
        [DispId(258)]
        public void Add_CursorChanged(EventHandler Event)
        {
            // Null handlers are dropped here.
            if (Event != null)
            {
                // Registers the wrapper through KeepHandler and subscribes what it returns.
                _MaskedTextBox.CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Matching removal for Add_CursorChanged(EventHandler).
        /// </summary>
        [DispId(259)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Relies on TakeHandler returning the delegate that was kept for this name,
                // control and Event.
                _MaskedTextBox.CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 260.
        /// </summary>
        [DispId(260)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 261. A pointer registered for several objects cannot be singled
        /// out by these arguments.
        /// </summary>
        [DispId(261)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 262.
        /// </summary>
        [DispId(262)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 263.
        /// </summary>
        [DispId(263)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// DockChanged block, 264–269 (228 + 6×6). It is raised when the Dock property changes.
        /// </summary>
        [DispId(264)]
        public void Add_DockChanged(EventHandler Event)
        {
            // Null check, so nothing is wrapped for a missing handler.
            if (Event != null)
            {
                // Stores the wrapper for "DockChanged" and subscribes KeepHandler's result.
                _MaskedTextBox.DockChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Pass the same handler as the add.
        /// </summary>
        [DispId(265)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Unsubscribes TakeHandler's result. The local lambda only fixes the delegate
                // type.
                _MaskedTextBox.DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 266.
        /// </summary>
        [DispId(266)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 267.
        /// </summary>
        [DispId(267)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 268.
        /// </summary>
        [DispId(268)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 269.
        /// </summary>
        [DispId(269)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// EnabledChanged block, 270–275 (228 + 6×7). It is raised when Enabled changes.
        /// </summary>
        [DispId(270)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            // Ignores null handlers.
            if (Event != null)
            {
                // The literal "EnabledChanged" must stay the same in every method of this block.
                _MaskedTextBox.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Removes the handler added for EnabledChanged with the same Event instance.
        /// </summary>
        [DispId(271)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching depends on TakeHandler pairing this call with the earlier KeepHandler
                // call.
                _MaskedTextBox.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 272.
        /// </summary>
        [DispId(272)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 273.
        /// </summary>
        [DispId(273)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 274.
        /// </summary>
        [DispId(274)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 275.
        /// </summary>
        [DispId(275)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _MaskedTextBox, ADelegate);
        }
    
    
#pragma warning restore 67

        /// <summary>
        /// FontChanged block, 276–281 (228 + 6×8). It is raised when the control's Font changes.
        /// </summary>
        [DispId(276)]
        public void Add_FontChanged(EventHandler Event)
        {
            // Null handlers are skipped.
            if (Event != null)
            {
                // Subscribes the handler KeepHandler returns for "FontChanged".
                _MaskedTextBox.FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Pass the same EventHandler that was added.
        /// </summary>
        [DispId(277)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The fresh closure does not equal the subscribed one. TakeHandler supplies the
                // delegate that is actually removed.
                _MaskedTextBox.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 278.
        /// </summary>
        [DispId(278)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 279.
        /// </summary>
        [DispId(279)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 280.
        /// </summary>
        [DispId(280)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 281.
        /// </summary>
        [DispId(281)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _MaskedTextBox, ADelegate);
        }
    
    
#pragma warning restore 67

        /// <summary>
        /// ForeColorChanged block, 282–287 (228 + 6×9). It is raised when ForeColor changes.
        /// </summary>
        [DispId(282)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            // A null handler is a no-op.
            if (Event != null)
            {
                // Keeps and subscribes the wrapper under "ForeColorChanged".
                _MaskedTextBox.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Matching removal, with the same Event instance required.
        /// </summary>
        [DispId(283)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches through TakeHandler's return value.
                _MaskedTextBox.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 284.
        /// </summary>
        [DispId(284)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 285.
        /// </summary>
        [DispId(285)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 286.
        /// </summary>
        [DispId(286)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 287.
        /// </summary>
        [DispId(287)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _MaskedTextBox, ADelegate);
        }
    
    
#pragma warning restore 67

        /// <summary>
        /// LocationChanged block, 288–293 (228 + 6×10). It is raised when Location changes.
        /// </summary>
        [DispId(288)]
        public void Add_LocationChanged(EventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                // Wraps Event and subscribes KeepHandler's result to LocationChanged.
                _MaskedTextBox.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Removes what the EventHandler add attached for this same Event.
        /// </summary>
        [DispId(289)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Relies on TakeHandler for the delegate to unsubscribe.
                _MaskedTextBox.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 290.
        /// </summary>
        [DispId(290)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 291.
        /// </summary>
        [DispId(291)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 292.
        /// </summary>
        [DispId(292)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 293.
        /// </summary>
        [DispId(293)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// MarginChanged block, 294–299 (228 + 6×11). It is raised when Margin changes.
        /// </summary>
        [DispId(294)]
        public void Add_MarginChanged(EventHandler Event)
        {
            // Null handlers do nothing.
            if (Event != null)
            {
                // Subscribes the kept wrapper under "MarginChanged".
                _MaskedTextBox.MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Pass the handler that was added.
        /// </summary>
        [DispId(295)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches TakeHandler's result.
                _MaskedTextBox.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 296.
        /// </summary>
        [DispId(296)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 297.
        /// </summary>
        [DispId(297)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 298.
        /// </summary>
        [DispId(298)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 299.
        /// </summary>
        [DispId(299)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// RegionChanged block, 300–305 (228 + 6×12). It is raised when the control's Region
        /// changes.
        /// </summary>
        [DispId(300)]
        public void Add_RegionChanged(EventHandler Event)
        {
            // Null is skipped.
            if (Event != null)
            {
                // Subscribes KeepHandler's result for "RegionChanged".
                _MaskedTextBox.RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Same Event instance as the add.
        /// </summary>
        [DispId(301)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Unsubscribes what TakeHandler returns.
                _MaskedTextBox.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 302.
        /// </summary>
        [DispId(302)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 303.
        /// </summary>
        [DispId(303)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 304.
        /// </summary>
        [DispId(304)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 305.
        /// </summary>
        [DispId(305)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// RightToLeftChanged block, 306–311 (228 + 6×13). It is raised when RightToLeft changes.
        /// </summary>
        [DispId(306)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            // A null handler returns early.
            if (Event != null)
            {
                // Subscribes the wrapper kept under "RightToLeftChanged".
                _MaskedTextBox.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Matching removal for the EventHandler add.
        /// </summary>
        [DispId(307)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching rests on TakeHandler.
                _MaskedTextBox.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 308.
        /// </summary>
        [DispId(308)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 309.
        /// </summary>
        [DispId(309)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 310.
        /// </summary>
        [DispId(310)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 311.
        /// </summary>
        [DispId(311)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// SizeChanged block, 312–317 (228 + 6×14). It is raised when Size changes, separately from
        /// ClientSizeChanged.
        /// </summary>
        [DispId(312)]
        public void Add_SizeChanged(EventHandler Event)
        {
            // Null handlers are ignored.
            if (Event != null)
            {
                // Subscribes KeepHandler's result for "SizeChanged".
                _MaskedTextBox.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Pass the same handler as the add.
        /// </summary>
        [DispId(313)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Unsubscribes TakeHandler's result.
                _MaskedTextBox.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 314.
        /// </summary>
        [DispId(314)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 315.
        /// </summary>
        [DispId(315)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 316.
        /// </summary>
        [DispId(316)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 317.
        /// </summary>
        [DispId(317)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// TabIndexChanged block, 318–323 (228 + 6×15). It is raised when TabIndex changes.
        /// </summary>
        [DispId(318)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            // Null is a no-op.
            if (Event != null)
            {
                // Subscribes the wrapper kept under "TabIndexChanged".
                _MaskedTextBox.TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Same Event instance as the add.
        /// </summary>
        [DispId(319)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches TakeHandler's result.
                _MaskedTextBox.TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add, DispId 320.
        /// </summary>
        [DispId(320)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    
        /// <summary>
        /// Native remove, DispId 321.
        /// </summary>
        [DispId(321)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _MaskedTextBox, FunctionPointer);
        }
    
    
        /// <summary>
        /// Delegate add, DispId 322.
        /// </summary>
        [DispId(322)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
    
        /// <summary>
        /// Delegate remove, DispId 323.
        /// </summary>
        [DispId(323)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _MaskedTextBox, ADelegate);
        }

#pragma warning restore 67

        /// <summary>
        /// TabStopChanged starts at 324 (228 + 6×16). It is raised when TabStop changes.
        /// </summary>
        [DispId(324)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            // Null handlers are skipped.
            if (Event != null)
            {
                // Subscribes KeepHandler's result for "TabStopChanged".
                _MaskedTextBox.TabStopChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
        }
}
    
        /// <summary>
        /// Pass the handler that was added.
        /// </summary>
        [DispId(325)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Unsubscribes what TakeHandler returns for this name, control and Event.
                _MaskedTextBox.TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _MaskedTextBox, Event, (sender, e) =>
                                                  {
                                                      Event(sender, (EventArgs) e);
                                                  });
            }
        }
    
        /// <summary>
        /// Native add for TabStopChanged, DispId 326, which is the last id used here.
        /// </summary>
        [DispId(326)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DelphiObject and the pointer go to RegisterEventCallBack under "TabStopChanged".
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
    }
}
