/*
 * Exposes mouse events of the wrapped _ItemsControl to a host through add and remove methods, each
 * overload carrying its own DispId so a late-bound caller can reach it by number. A host handler
 * of a VallaRel delegate type is wrapped in an anonymous WPF handler that casts the WPF event
 * arguments to the matching VallaRel type. That wrapper is stored through
 * ClrEventCallbacks.KeepHandler when added and fetched back through TakeHandler when removed. The
 * IntPtr and Delegate overloads leave the WPF event alone here; they hand the event name, the
 * control and the host's callback to RegisterEventCallBack or UnRegisterEventCallBack on the
 * shared ClrEventCallbacks.Instance. Each remove passes the same event name string as its add
 * counterpart, which is how the two calls refer to the same event.
 */
namespace VallaRel.Windows.Controls
{
    using System;
    using System.Xml.Xsl;
    using System.Data.Sql;
    using System.Data.SqlClient;    
    using System.Runtime.InteropServices;
    
    using VallaRel.Windows.Input;
    using System.Windows.Input;
    
	using System.Windows.Controls.Primitives;

    public partial class ItemsControl : IClrObject
    {
        #region MouseUp
        /// <summary>
        /// Detaches a host handler from the WPF MouseUp event. The anonymous wrapper built below is
        /// only an argument to TakeHandler; the delegate that actually leaves the event is the one
        /// TakeHandler returns. The MouseUp region holds DispIds 215 to 219.
        /// </summary>
        [DispId(215)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler makes the call a no-op: there is no lookup in ClrEventCallbacks and
            // no change to the event.
            if (Event != null)
            {
                // The wrapper created here is a new delegate over a different anonymous method and
                // closure than the one attached at add time, so by delegate equality it never
                // matches that one. For -= to detach anything, TakeHandler has to return the
                // previously attached delegate, and it is given the name "MouseUp", this control
                // and Event to find it with.
                this._ItemsControl.MouseUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        // The WPF arguments are passed on through an explicit cast to the VallaRel
                        // argument type. If that cast throws, the exception surfaces inside WPF
                        // input dispatch, not in the host call that attached the handler.
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Registers a native host callback for MouseUp. DelphiObject is the host-side object and
        /// FunctionPointer the routine to call, both raw pointers. This method makes no WPF
        /// subscription and checks neither pointer; both go to RegisterEventCallBack unchanged,
        /// together with the event name and the wrapped control.
        /// </summary>
        [DispId(216)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // "MouseUp" is the same literal that Remove_MouseUp(IntPtr) passes, so changing one
            // string without the other leaves the two calls naming different events.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes a pointer registration for MouseUp. The host object is not passed, so the
        /// function pointer, the event name and the control are all UnRegisterEventCallBack
        /// receives to identify the registration.
        /// </summary>
        [DispId(217)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed delegate for MouseUp on behalf of the host object. The parameter is
        /// typed System.Delegate, so the compiler checks no signature here; the delegate goes to
        /// RegisterEventCallBack as given.
        /// </summary>
        [DispId(218)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes a delegate registered through Add_MouseUp(IntPtr, Delegate). As with the pointer
        /// form, DelphiObject is not passed back; the delegate, the event name and the control are
        /// what UnRegisterEventCallBack gets.
        /// </summary>
        [DispId(219)]
        public void Remove_MouseUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ItemsControl, ADelegate);
        }
        #endregion

        #region PreviewMouseLeftButtonDown
        /// <summary>
        /// Subscribes a host handler to PreviewMouseLeftButtonDown, the tunneling WPF event raised
        /// before its bubbling counterpart MouseLeftButtonDown, so the host sees the press before
        /// handlers of the bubbling event. Its overloads hold DispIds 220 to 225 in the order
        /// handler add, handler remove, pointer add, pointer remove, delegate add, delegate remove.
        /// The regions after it follow that order: MouseLeftButtonDown starts at 226 and
        /// PreviewMouseLeftButtonUp at 232.
        /// </summary>
        [DispId(220)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Null is ignored, so nothing is stored and nothing is attached; the matching remove
            // ignores null the same way, keeping the pair symmetric.
            if (Event != null)
            {
                // KeepHandler receives the new wrapper along with the event name, this control and
                // the host handler, and its return value is what gets attached. The remove path
                // relies on getting that same delegate back from TakeHandler.
                this._ItemsControl.PreviewMouseLeftButtonDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        // sender is forwarded unchanged, so the host receives the object WPF
                        // passes as sender, not this ItemsControl wrapper.
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Event, the name "PreviewMouseLeftButtonDown" and this control are the values TakeHandler
        /// gets for its lookup, so they should match those given to
        /// Add_PreviewMouseLeftButtonDown(handler).
        /// </summary>
        [DispId(221)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // With a null Event, no anonymous method is built and the event is left alone.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_PreviewMouseLeftButtonDown
                // subscribed for this handler, so this detaches it.
                this._ItemsControl.PreviewMouseLeftButtonDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        // Here the wrapper is only an argument to TakeHandler; removing this new
                        // delegate itself would not match the one attached earlier.
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Registers the host's native callback under the name "PreviewMouseLeftButtonDown" for
        /// this control. Both pointers pass through unchecked, and the name string is what tells
        /// ClrEventCallbacks which event of the control is meant.
        /// </summary>
        [DispId(222)]
        public void Add_PreviewMouseLeftButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Counterpart of Add_PreviewMouseLeftButtonDown(IntPtr, IntPtr). The host object pointer
        /// is not passed here; only the function pointer identifies the callback to drop.
        /// </summary>
        [DispId(223)]
        public void Remove_PreviewMouseLeftButtonDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the registration above, for a host that supplies a managed delegate
        /// instead of a function pointer. It passes the same event name string as the pointer form.
        /// </summary>
        [DispId(224)]
        public void Add_PreviewMouseLeftButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by delegate alone; the DelphiObject given at registration is not passed back.
        /// </summary>
        [DispId(225)]
        public void Remove_PreviewMouseLeftButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseLeftButtonDown
        /// <summary>
        /// Host handler for MouseLeftButtonDown, the bubbling counterpart of
        /// PreviewMouseLeftButtonDown, which runs after the preview handlers. In WPF, handlers
        /// attached with += are not called once a preview handler has marked the shared routed
        /// event as handled.
        /// </summary>
        [DispId(226)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Null input is a no-op, matching the remove overload.
            if (Event != null)
            {
                // The attached delegate is KeepHandler's return value; KeepHandler receives the
                // string "MouseLeftButtonDown", which Remove_MouseLeftButtonDown also passes to
                // TakeHandler.
                this._ItemsControl.MouseLeftButtonDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        // Event is the captured host handler, and each add call builds its own
                        // closure over it, so two adds of the same handler produce two separate
                        // wrappers.
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Detaches whatever delegate TakeHandler returns for this handler, event name and control.
        /// The wrapper built below serves only as an argument.
        /// </summary>
        [DispId(227)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler skips both the TakeHandler call and the -= step.
            if (Event != null)
            {
                this._ItemsControl.MouseLeftButtonDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native-pointer registration for MouseLeftButtonDown, DispId 228. Neither pointer is
        /// validated before RegisterEventCallBack receives it.
        /// </summary>
        [DispId(228)]
        public void Add_MouseLeftButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer alone, paired with the registration above through the
        /// shared "MouseLeftButtonDown" literal.
        /// </summary>
        [DispId(229)]
        public void Remove_MouseLeftButtonDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate registration for MouseLeftButtonDown. The delegate is passed as a plain
        /// System.Delegate, so its parameter list is not checked here.
        /// </summary>
        [DispId(230)]
        public void Add_MouseLeftButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate-based removal for MouseLeftButtonDown; the host object is not part of this
        /// call.
        /// </summary>
        [DispId(231)]
        public void Remove_MouseLeftButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", this._ItemsControl, ADelegate);
        }
        #endregion

        #region PreviewMouseLeftButtonUp
        /// <summary>
        /// Tunneling form of the left-button release. It runs before MouseLeftButtonUp, and its
        /// overloads use DispIds 232 to 237 in the same order as the regions above.
        /// </summary>
        [DispId(232)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Skips everything when the handler is null, so no wrapper is created and KeepHandler
            // is not called.
            if (Event != null)
            {
                // Attaches KeepHandler's result to PreviewMouseLeftButtonUp. Removing it later
                // depends on TakeHandler getting the same name, control and handler.
                this._ItemsControl.PreviewMouseLeftButtonUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        // The WPF arguments are cast to the VallaRel MouseButtonEventArgs type
                        // before reaching the host, exactly as in the button-down regions.
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the host handler from PreviewMouseLeftButtonUp through TakeHandler, mirroring
        /// the add above.
        /// </summary>
        [DispId(233)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // As in the other removals, the delegate detached is the one TakeHandler returns,
                // not the wrapper built in this call.
                this._ItemsControl.PreviewMouseLeftButtonUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Hands a native callback for PreviewMouseLeftButtonUp to the shared registry, with the
        /// host object and function pointer unchanged.
        /// </summary>
        [DispId(234)]
        public void Add_PreviewMouseLeftButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-based removal for PreviewMouseLeftButtonUp, identified by the function pointer,
        /// the event name and the control.
        /// </summary>
        [DispId(235)]
        public void Remove_PreviewMouseLeftButtonUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate registration for PreviewMouseLeftButtonUp on behalf of DelphiObject.
        /// </summary>
        [DispId(236)]
        public void Add_PreviewMouseLeftButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate-based removal; only the delegate, not the host object, is passed to the
        /// registry.
        /// </summary>
        [DispId(237)]
        public void Remove_PreviewMouseLeftButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseLeftButtonUp
        /// <summary>
        /// Host handler for the bubbling left-button release, DispIds 238 to 243. Like every
        /// handler overload here, a null handler attaches nothing.
        /// </summary>
        [DispId(238)]
        public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler's return value is what joins the event, so the event holds that
                // delegate rather than the Event the host passed in.
                this._ItemsControl.MouseLeftButtonUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Detaches the MouseLeftButtonUp wrapper that TakeHandler returns for this handler and
        /// control.
        /// </summary>
        [DispId(239)]
        public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseLeftButtonUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for MouseLeftButtonUp; no WPF subscription happens in this
        /// method.
        /// </summary>
        [DispId(240)]
        public void Add_MouseLeftButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for MouseLeftButtonUp, paired with the registration above through the
        /// name string and control.
        /// </summary>
        [DispId(241)]
        public void Remove_MouseLeftButtonUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate registration for MouseLeftButtonUp, passed through without a signature
        /// check.
        /// </summary>
        [DispId(242)]
        public void Add_MouseLeftButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for MouseLeftButtonUp, DispId 243, the last id of this region.
        /// </summary>
        [DispId(243)]
        public void Remove_MouseLeftButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", this._ItemsControl, ADelegate);
        }
        #endregion

        #region PreviewMouseRightButtonDown
        /// <summary>
        /// Tunneling right-button press, raised before MouseRightButtonDown; DispIds 244 to 249
        /// follow the same six-step order.
        /// </summary>
        [DispId(244)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result; the generic argument is
                // System.Windows.Input.MouseButtonEventHandler, the WPF delegate type of this
                // event.
                this._ItemsControl.PreviewMouseRightButtonDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Detaches the stored wrapper for PreviewMouseRightButtonDown; null is ignored.
        /// </summary>
        [DispId(245)]
        public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.PreviewMouseRightButtonDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseRightButtonDown; both pointers go to
        /// RegisterEventCallBack unexamined.
        /// </summary>
        [DispId(246)]
        public void Add_PreviewMouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for PreviewMouseRightButtonDown, keyed by the function pointer together
        /// with the event name and control.
        /// </summary>
        [DispId(247)]
        public void Remove_PreviewMouseRightButtonDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseRightButtonDown on behalf of DelphiObject.
        /// </summary>
        [DispId(248)]
        public void Add_PreviewMouseRightButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewMouseRightButtonDown.
        /// </summary>
        [DispId(249)]
        public void Remove_PreviewMouseRightButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseRightButtonDown
        /// <summary>
        /// Bubbling right-button press, DispIds 250 to 255. As with the left button, handlers
        /// attached with += are not called once the preview stage marks the event as handled.
        /// </summary>
        [DispId(250)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The delegate attached is the one KeepHandler returns for this name, control and
                // handler.
                this._ItemsControl.MouseRightButtonDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the MouseRightButtonDown wrapper through TakeHandler, matched on the same name
        /// string as the add.
        /// </summary>
        [DispId(251)]
        public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseRightButtonDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for MouseRightButtonDown, passed to the registry unchanged.
        /// </summary>
        [DispId(252)]
        public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Function-pointer removal for MouseRightButtonDown.
        /// </summary>
        [DispId(253)]
        public void Remove_MouseRightButtonDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate registration for MouseRightButtonDown.
        /// </summary>
        [DispId(254)]
        public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for MouseRightButtonDown; DispId 255 closes this region.
        /// </summary>
        [DispId(255)]
        public void Remove_MouseRightButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", this._ItemsControl, ADelegate);
        }
        #endregion

        #region PreviewMouseRightButtonUp
        /// <summary>
        /// Tunneling right-button release, DispIds 256 to 261. The host handler receives the
        /// VallaRel MouseButtonEventArgs cast from the WPF arguments.
        /// </summary>
        [DispId(256)]
        public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result for PreviewMouseRightButtonUp; only a non-null
                // handler reaches this line.
                this._ItemsControl.PreviewMouseRightButtonUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Detaches the PreviewMouseRightButtonUp wrapper returned by TakeHandler.
        /// </summary>
        [DispId(257)]
        public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.PreviewMouseRightButtonUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseRightButtonUp.
        /// </summary>
        [DispId(258)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for PreviewMouseRightButtonUp, without the host object.
        /// </summary>
        [DispId(259)]
        public void Remove_PreviewMouseRightButtonUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseRightButtonUp.
        /// </summary>
        [DispId(260)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewMouseRightButtonUp.
        /// </summary>
        [DispId(261)]
        public void Remove_PreviewMouseRightButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseRightButtonUp
        /// <summary>
        /// Bubbling right-button release, DispIds 262 to 267, following the same add and remove
        /// pattern as the other button events.
        /// </summary>
        [DispId(262)]
        public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The attached delegate comes from KeepHandler, keyed here with
                // "MouseRightButtonUp".
                this._ItemsControl.MouseRightButtonUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the MouseRightButtonUp wrapper; a null handler leaves the event untouched.
        /// </summary>
        [DispId(263)]
        public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseRightButtonUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", this._ItemsControl, Event, new System.Windows.Input.MouseButtonEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for MouseRightButtonUp.
        /// </summary>
        [DispId(264)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for MouseRightButtonUp.
        /// </summary>
        [DispId(265)]
        public void Remove_MouseRightButtonUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseRightButtonUp.
        /// </summary>
        [DispId(266)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for MouseRightButtonUp, DispId 267.
        /// </summary>
        [DispId(267)]
        public void Remove_MouseRightButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", this._ItemsControl, ADelegate);
        }
        #endregion

        #region PreviewMouseMove
        /// <summary>
        /// Tunneling pointer movement, DispIds 268 to 273. Unlike the button events, the host
        /// delegate is MouseEventHandler_Input and the WPF side uses MouseEventHandler, so
        /// KeepHandler is instantiated with that type. WPF raises this event repeatedly while the
        /// pointer moves, and every raise goes through the cast and the host call.
        /// </summary>
        [DispId(268)]
        public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // KeepHandler is instantiated with System.Windows.Input.MouseEventHandler, which
                // must match the delegate type of PreviewMouseMove for += to compile.
                this._ItemsControl.PreviewMouseMove +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        // The cast targets MouseEventArgs_Input, the VallaRel type paired with
                        // this handler family, rather than a button-args type.
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Detaches the PreviewMouseMove wrapper, using the same generic type argument as the add.
        /// </summary>
        [DispId(269)]
        public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                this._ItemsControl.PreviewMouseMove -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for PreviewMouseMove. The registry is given only the name
        /// string, so the event's argument type is not expressed in this call.
        /// </summary>
        [DispId(270)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for PreviewMouseMove.
        /// </summary>
        [DispId(271)]
        public void Remove_PreviewMouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseMove.
        /// </summary>
        [DispId(272)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewMouseMove.
        /// </summary>
        [DispId(273)]
        public void Remove_PreviewMouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseMove
        /// <summary>
        /// Bubbling pointer movement, DispIds 274 to 279, using the same MouseEventHandler_Input
        /// host type as the preview form.
        /// </summary>
        [DispId(274)]
        public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result to MouseMove.
                this._ItemsControl.MouseMove +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the MouseMove wrapper returned by TakeHandler.
        /// </summary>
        [DispId(275)]
        public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseMove -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for MouseMove.
        /// </summary>
        [DispId(276)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for MouseMove.
        /// </summary>
        [DispId(277)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseMove.
        /// </summary>
        [DispId(278)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for MouseMove, DispId 279.
        /// </summary>
        [DispId(279)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ItemsControl, ADelegate);
        }
        #endregion

        #region PreviewMouseWheel
        /// <summary>
        /// Tunneling wheel rotation, DispIds 280 to 285. The host delegate is VallaRel's
        /// MouseWheelEventHandler and the WPF side is System.Windows.Input.MouseWheelEventHandler.
        /// </summary>
        [DispId(280)]
        public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is instantiated with the WPF wheel handler type, matching the
                // delegate type of PreviewMouseWheel.
                this._ItemsControl.PreviewMouseWheel +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._ItemsControl, Event, new System.Windows.Input.MouseWheelEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
                    {
                        // The cast targets the VallaRel wheel-args type, so Delta reaches the host
                        // through that type.
                        Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Detaches the PreviewMouseWheel wrapper; the generic type argument matches the add.
        /// </summary>
        [DispId(281)]
        public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.PreviewMouseWheel -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._ItemsControl, Event, new System.Windows.Input.MouseWheelEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for PreviewMouseWheel.
        /// </summary>
        [DispId(282)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for PreviewMouseWheel.
        /// </summary>
        [DispId(283)]
        public void Remove_PreviewMouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseWheel.
        /// </summary>
        [DispId(284)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewMouseWheel.
        /// </summary>
        [DispId(285)]
        public void Remove_PreviewMouseWheel(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseWheel
        /// <summary>
        /// Bubbling wheel event, DispIds 286 to 291, with the same types as the preview form.
        /// </summary>
        [DispId(286)]
        public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result to MouseWheel.
                this._ItemsControl.MouseWheel +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._ItemsControl, Event, new System.Windows.Input.MouseWheelEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the MouseWheel wrapper returned by TakeHandler.
        /// </summary>
        [DispId(287)]
        public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseWheel -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._ItemsControl, Event, new System.Windows.Input.MouseWheelEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for MouseWheel.
        /// </summary>
        [DispId(288)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for MouseWheel.
        /// </summary>
        [DispId(289)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseWheel.
        /// </summary>
        [DispId(290)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for MouseWheel, DispId 291.
        /// </summary>
        [DispId(291)]
        public void Remove_MouseWheel(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseEnter
        /// <summary>
        /// Host handler for MouseEnter, a WPF direct event raised on the element itself with no
        /// tunneling or bubbling pair. It uses the MouseEventHandler_Input family and DispIds from
        /// 292.
        /// </summary>
        [DispId(292)]
        public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result to MouseEnter.
                this._ItemsControl.MouseEnter +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the MouseEnter wrapper returned by TakeHandler.
        /// </summary>
        [DispId(293)]
        public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseEnter -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Native callback registration for MouseEnter.
        /// </summary>
        [DispId(294)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for MouseEnter.
        /// </summary>
        [DispId(295)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseEnter.
        /// </summary>
        [DispId(296)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for MouseEnter, DispId 297.
        /// </summary>
        [DispId(297)]
        public void Remove_MouseEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ItemsControl, ADelegate);
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// Host handler for MouseLeave, also a direct WPF event, DispId 298.
        /// </summary>
        [DispId(298)]
        public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result to MouseLeave; a null handler never gets here.
                this._ItemsControl.MouseLeave +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }

        /// <summary>
        /// Removes the MouseLeave wrapper returned by TakeHandler, DispId 299, using the same name,
        /// control and handler as the add.
        /// </summary>
        [DispId(299)]
        public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                this._ItemsControl.MouseLeave -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._ItemsControl, Event, new System.Windows.Input.MouseEventHandler(
                    delegate(System.Object sender, System.Windows.Input.MouseEventArgs e)
                    {
                        Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                    }
                    ));
            }
        }
        #endregion
    }
}
