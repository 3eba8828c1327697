/*
 * Exposes the events of the menu control held in _MenuBase to COM and native hosts as Add_ and
 * Remove_ methods, each with a fixed dispatch id; the ids run from 121 to 216 in this part of the
 * class. The typed overloads wrap the host's handler in a lambda and pass it to
 * ClrEventCallbacks.Instance.KeepHandler, then attach the returned delegate with +=. Their Remove_
 * twins detach whatever TakeHandler returns. The IntPtr and Delegate overloads never touch the
 * control's events here: they pass the event name as a string, _MenuBase and the host's values to
 * the shared registry singleton. A subscription has to be undone through the Remove_ overload of
 * the same form, because typed handlers, native pointers and delegates reach different calls.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;

namespace VallaRel.Windows.Controls.Primitives
{
    using System.Windows.Controls;
    using System.Windows;

    public partial class MenuBase
        : IClrObject
    {
        /// <summary>
        /// The dispatch id is how a late-bound COM caller reaches this member, so changing it
        /// breaks hosts already compiled against it. Each overload of the same event name gets its
        /// own id, because COM dispatch cannot tell overloads apart by their parameter types.
        /// </summary>
        [DispId(121)]
        public void Remove_PreviewMouseDoubleClick(IntPtr FunctionPointer)
        {
            // Removal by native pointer takes no host object, so the pointer alone identifies the
            // registration to drop for this event on this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"PreviewMouseDoubleClick", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// This is the managed-delegate variant of the native registration. The host object travels
        /// with the delegate so the callback can be routed back to the host instance that asked for
        /// it.
        /// </summary>
        [DispId(122)]
        public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The event is named by string, so the literal must match the control's event name
            // exactly. A misspelling compiles and only fails inside the callback registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"PreviewMouseDoubleClick", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes an Add_PreviewMouseDoubleClick made with a Delegate. No host pointer is passed,
        /// so the delegate value is the only argument besides the event name and the control that
        /// can pick out the registration.
        /// </summary>
        [DispId(123)]
        public void Remove_PreviewMouseDoubleClick(Delegate ADelegate)
        {
            // The event name literal and the control argument are the same as in the add call at
            // id 122. If one literal changed without the other, the two calls would name different
            // events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"PreviewMouseDoubleClick", _MenuBase, ADelegate);
        }

        /// <summary>
        /// A null handler is accepted and ignored, so COM callers get no exception for passing
        /// nothing.
        /// </summary>
        [DispId(124)]
        public void Add_MouseDoubleClick(Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler lands in the empty branch and the method returns having changed
            // nothing, neither the control's event nor the registry.
            if (Event == null)
            {
            }
            else
            {
                // The handler is wrapped in a lambda rather than attached directly. The argument
                // cast is to the type the event already supplies, so it cannot fail.
                _MenuBase.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _MenuBase, Event, (sender, e) =>
                {
                    // Runs inside the control's event dispatch, on whatever thread raises
                    // MouseDoubleClick. An exception thrown by the host handler therefore
                    // propagates out to the raising code, because nothing here catches it.
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Each call detaches at most one entry, since -= removes only the last matching
        /// occurrence. A handler added twice through id 124 needs two calls here to clear both
        /// entries.
        /// </summary>
        [DispId(125)]
        public void Remove_MouseDoubleClick(Windows.Input.MouseButtonEventHandler Event)
        {
            // Null is ignored here as in the add method, so a host can pass nothing to a typed
            // Remove_ without getting an exception.
            if (Event == null)
            {
            }
            else
            {
                // ClrEventCallbacks hands back the delegate that Add_MouseDoubleClick subscribed
                // for this handler, so this detaches it.
                _MenuBase.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _MenuBase, Event, (sender, e) =>
                {
                    // This lambda is a new closure over Event, so it is never equal to the one
                    // built in the add method. If TakeHandler returned it unchanged, -= would find
                    // no match, and C# would leave the event as it was without raising an error.
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native hosts register a function pointer together with their own object pointer. The
        /// callback registry keys the registration by event name and this control.
        /// </summary>
        [DispId(126)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Both pointers are forwarded as raw IntPtr values with no check in this method. A
            // zero pointer reaches RegisterEventCallBack as is, and any validation is up to that
            // call.
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"MouseDoubleClick", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pairs with id 126. The host has to pass back the same function pointer value it
        /// registered, since no host pointer is given to narrow the match.
        /// </summary>
        [DispId(127)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            // Uses the same event name literal as id 126. Keeping the two strings identical is
            // what lets this removal and that registration refer to the same event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"MouseDoubleClick", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// This overload shares the name Add_MouseDoubleClick with ids 124 and 126. C# picks it
        /// because the second argument is a Delegate, while COM callers tell the three apart only
        /// by their distinct dispatch ids.
        /// </summary>
        [DispId(128)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The argument is typed as plain Delegate, not as a mouse button handler. Nothing in
            // this method checks that its parameters fit the MouseDoubleClick handler signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"MouseDoubleClick", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Matches only registrations for MouseDoubleClick on this control. A delegate that was
        /// registered under another event name is not addressed by this call, even if it is the
        /// same delegate.
        /// </summary>
        [DispId(129)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            // Forwards the same two keys as id 128, the name literal and _MenuBase, followed by
            // the delegate to drop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"MouseDoubleClick", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Binding update events are exposed only through the registry overloads here, with no
        /// typed-delegate pair.
        /// </summary>
        [DispId(130)]
        public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing here applies += to _MenuBase.TargetUpdated. Any attachment to the control's
            // event for this registration is left to the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"TargetUpdated", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes id 130 for TargetUpdated using only the function pointer, the same shape as every
        /// other pointer removal in this class.
        /// </summary>
        [DispId(131)]
        public void Remove_TargetUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"TargetUpdated", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for TargetUpdated. The host pointer goes to the registry alongside the
        /// delegate, as in each Add overload that takes a Delegate here.
        /// </summary>
        [DispId(132)]
        public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"TargetUpdated", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pass the same Delegate that was given at id 132, not a function pointer. This overload
        /// forwards only a Delegate, and the pointer form at id 131 receives a different kind of
        /// argument.
        /// </summary>
        [DispId(133)]
        public void Remove_TargetUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"TargetUpdated", _MenuBase, ADelegate);
        }

        /// <summary>
        /// SourceUpdated follows the same four-overload pattern as TargetUpdated. Its ids run 134
        /// to 137 in the order pointer add, pointer remove, delegate add, delegate remove.
        /// </summary>
        [DispId(134)]
        public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"SourceUpdated", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The function pointer must equal the one registered at id 134. The call carries the event
        /// name but no host pointer.
        /// </summary>
        [DispId(135)]
        public void Remove_SourceUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"SourceUpdated", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The host pointer and the delegate go to the registry together in one call, so both
        /// belong to the same registration under SourceUpdated and this control.
        /// </summary>
        [DispId(136)]
        public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"SourceUpdated", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes the SourceUpdated delegate registration made at id 136 for this control.
        /// </summary>
        [DispId(137)]
        public void Remove_SourceUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"SourceUpdated", _MenuBase, ADelegate);
        }

        /// <summary>
        /// The arguments of this event are a struct, so the cast inside the wrapper unboxes nothing
        /// and copies the value.
        /// </summary>
        [DispId(138)]
        public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The null check runs before KeepHandler, so the registry never receives a null
            // handler from this path.
            if (Event == null)
            {
            }
            else
            {
                // The subscription lives on the wrapped control, so it lasts as long as that
                // control keeps the lambda.
                _MenuBase.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (DependencyPropertyChangedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// TakeHandler receives the name, the control and the handler, the same three values
        /// KeepHandler got at id 138. Those shared values are what tie this removal to the earlier
        /// add.
        /// </summary>
        [DispId(139)]
        public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // The delegate returned by TakeHandler is the operand of -=. If DataContextChanged
                // holds no matching entry, the statement leaves the event unchanged.
                _MenuBase.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (DependencyPropertyChangedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Each event with all six methods occupies consecutive ids. For example,
        /// DataContextChanged takes 138 to 143 in the order typed add, typed remove, pointer add,
        /// pointer remove, delegate add, delegate remove.
        /// </summary>
        [DispId(140)]
        public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This path bypasses KeepHandler entirely, so it does not alter the handlers that id
            // 138 attached with +=.
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"DataContextChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(141)]
        public void Remove_DataContextChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the entry here. Registering the same pointer
            // under two event names leaves the other name's entry untouched by this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"DataContextChanged", _MenuBase, FunctionPointer);
        }

        [DispId(142)]
        public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate form of DataContextChanged. Overload resolution separates it from id
            // 140 by the static type of the second argument.
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"DataContextChanged", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(143)]
        public void Remove_DataContextChanged(Delegate ADelegate)
        {
            // Undoes id 142 for this control and event name.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"DataContextChanged", _MenuBase, ADelegate);
        }

        /// <summary>
        /// A null handler is ignored, the same as in the other typed add methods.
        /// </summary>
        [DispId(144)]
        public void Add_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
            // A null handler returns at once, before any call into the registry or the control.
            if (Event == null)
            {
            }
            else
            {
                // KeepHandler gets the event name, the control, the host's original handler and
                // the wrapper, and only its return value is attached. Calling this method twice
                // with the same handler therefore adds two entries to RequestBringIntoView.
                _MenuBase.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (RequestBringIntoViewEventArgs)e);
                });
            }
        }

        [DispId(145)]
        public void Remove_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
            // A null handler makes this removal a no-op.
            if (Event == null)
            {
            }
            else
            {
                // Passes the name, control and handler that KeepHandler got at id 144. Those three
                // values are what the add and remove calls have in common.
                _MenuBase.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (RequestBringIntoViewEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for RequestBringIntoView. Both IntPtr values pass through
        /// unexamined.
        /// </summary>
        [DispId(146)]
        public void Add_RequestBringIntoView(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"RequestBringIntoView", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes id 146 by function pointer alone.
        /// </summary>
        [DispId(147)]
        public void Remove_RequestBringIntoView(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"RequestBringIntoView", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for RequestBringIntoView, keyed by the same name literal as
        /// ids 146 and 147.
        /// </summary>
        [DispId(148)]
        public void Add_RequestBringIntoView(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"RequestBringIntoView", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate that was registered at id 148.
        /// </summary>
        [DispId(149)]
        public void Remove_RequestBringIntoView(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"RequestBringIntoView", _MenuBase, ADelegate);
        }

        /// <summary>
        /// The wrapper forwards the sender unchanged, so the host sees the control itself as the
        /// sender.
        /// </summary>
        [DispId(150)]
        public void Add_SizeChanged(SizeChangedEventHandler Event)
        {
            // A null handler is ignored, and no wrapper is created for it.
            if (Event == null)
            {
            }
            else
            {
                // KeepHandler's type argument matches the declared type of SizeChanged. That is
                // what lets its return value be the right operand of +=.
                _MenuBase.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (SizeChangedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Expects the handler instance that was given to id 150. The null case returns without any
        /// effect.
        /// </summary>
        [DispId(151)]
        public void Remove_SizeChanged(SizeChangedEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // The detach goes through TakeHandler's return value. If no earlier add matched,
                // -= leaves SizeChanged unchanged.
                _MenuBase.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (SizeChangedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for SizeChanged. Both pointers are forwarded without any check.
        /// </summary>
        [DispId(152)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"SizeChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer registered at id 152.
        /// </summary>
        [DispId(153)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"SizeChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for SizeChanged, with the host pointer sent along.
        /// </summary>
        [DispId(154)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"SizeChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 154 for this control.
        /// </summary>
        [DispId(155)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"SizeChanged", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Initialized uses plain EventArgs, so the cast in the wrapper only restates the type.
        /// </summary>
        [DispId(156)]
        public void Add_Initialized(EventHandler Event)
        {
            // A null handler is dropped without creating a wrapper.
            if (Event == null)
            {
            }
            else
            {
                // System.EventHandler is spelled out in full here, while the parameter uses the
                // short name from the using System directive. Both denote the same type, so the
                // returned delegate fits Initialized.
                _MenuBase.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (EventArgs)e);
                });
            }
        }

        [DispId(157)]
        public void Remove_Initialized(EventHandler Event)
        {
            // Ignores null the same way the typed add does.
            if (Event == null)
            {
            }
            else
            {
                // Initialized is matched by the same name literal that KeepHandler received at id
                // 156.
                _MenuBase.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for Initialized. The registry gets the name, the control and
        /// both pointers.
        /// </summary>
        [DispId(158)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"Initialized", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer that was given at id 158.
        /// </summary>
        [DispId(159)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Initialized", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for Initialized.
        /// </summary>
        [DispId(160)]
        public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"Initialized", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 160.
        /// </summary>
        [DispId(161)]
        public void Remove_Initialized(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Initialized", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Loaded is a routed event, and the wrapper passes the routed arguments through, so
        /// marking them handled affects later listeners.
        /// </summary>
        [DispId(162)]
        public void Add_Loaded(RoutedEventHandler Event)
        {
            // Null leaves Loaded without a new subscriber.
            if (Event == null)
            {
            }
            else
            {
                // The subscription takes effect when this line runs. If the control has already
                // been loaded, this handler sees only later raises of Loaded, because .NET events
                // do not replay past raises.
                _MenuBase.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (RoutedEventArgs)e);
                });
            }
        }

        [DispId(163)]
        public void Remove_Loaded(RoutedEventHandler Event)
        {
            // A null handler makes the removal do nothing.
            if (Event == null)
            {
            }
            else
            {
                // Detaches whatever TakeHandler returns for Loaded on this control.
                _MenuBase.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (RoutedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for Loaded, keyed by the name literal and _MenuBase.
        /// </summary>
        [DispId(164)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"Loaded", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer registered at id 164.
        /// </summary>
        [DispId(165)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Loaded", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for Loaded.
        /// </summary>
        [DispId(166)]
        public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"Loaded", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 166.
        /// </summary>
        [DispId(167)]
        public void Remove_Loaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Loaded", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Unloaded may fire more than once over a control's life, and each time reaches every
        /// wrapper added here.
        /// </summary>
        [DispId(168)]
        public void Add_Unloaded(RoutedEventHandler Event)
        {
            // Null input returns without subscribing.
            if (Event == null)
            {
            }
            else
            {
                // Subscribing to Unloaded is allowed whether or not Loaded has run yet; += only
                // records the delegate on the event.
                _MenuBase.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (RoutedEventArgs)e);
                });
            }
        }

        [DispId(169)]
        public void Remove_Unloaded(RoutedEventHandler Event)
        {
            // Null is ignored.
            if (Event == null)
            {
            }
            else
            {
                // Detaches the delegate that TakeHandler returns for Unloaded.
                _MenuBase.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (RoutedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for Unloaded; both pointers are forwarded as is.
        /// </summary>
        [DispId(170)]
        public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"Unloaded", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer given at id 170.
        /// </summary>
        [DispId(171)]
        public void Remove_Unloaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Unloaded", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for Unloaded.
        /// </summary>
        [DispId(172)]
        public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"Unloaded", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 172.
        /// </summary>
        [DispId(173)]
        public void Remove_Unloaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Unloaded", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Tooltip events share one handler type, so opening and closing stay separate only by the
        /// event they are attached to.
        /// </summary>
        [DispId(174)]
        public void Add_ToolTipOpening(ToolTipEventHandler Event)
        {
            // A null handler does not reach KeepHandler.
            if (Event == null)
            {
            }
            else
            {
                // ToolTipEventHandler resolves through the using System.Windows.Controls directive
                // inside the namespace. The generic argument spells out the same type in full.
                _MenuBase.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ToolTipEventArgs)e);
                });
            }
        }

        [DispId(175)]
        public void Remove_ToolTipOpening(ToolTipEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Detaches the ToolTipOpening entry that TakeHandler returns. At most one entry
                // goes per call.
                _MenuBase.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ToolTipEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for ToolTipOpening.
        /// </summary>
        [DispId(176)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ToolTipOpening", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer registered at id 176.
        /// </summary>
        [DispId(177)]
        public void Remove_ToolTipOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ToolTipOpening", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for ToolTipOpening.
        /// </summary>
        [DispId(178)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ToolTipOpening", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 178.
        /// </summary>
        [DispId(179)]
        public void Remove_ToolTipOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ToolTipOpening", _MenuBase, ADelegate);
        }

        [DispId(180)]
        public void Add_ToolTipClosing(ToolTipEventHandler Event)
        {
            // Null input leaves ToolTipClosing untouched.
            if (Event == null)
            {
            }
            else
            {
                // The name string passed to KeepHandler and the event on the left of += both say
                // ToolTipClosing. If the two disagreed, the registry would record the handler
                // under a name other than the event it is attached to.
                _MenuBase.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ToolTipEventArgs)e);
                });
            }
        }

        [DispId(181)]
        public void Remove_ToolTipClosing(ToolTipEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Uses the same name string as the add at id 180, so both calls refer to
                // ToolTipClosing.
                _MenuBase.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ToolTipEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for ToolTipClosing.
        /// </summary>
        [DispId(182)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ToolTipClosing", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer given at id 182.
        /// </summary>
        [DispId(183)]
        public void Remove_ToolTipClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ToolTipClosing", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for ToolTipClosing.
        /// </summary>
        [DispId(184)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ToolTipClosing", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 184.
        /// </summary>
        [DispId(185)]
        public void Remove_ToolTipClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ToolTipClosing", _MenuBase, ADelegate);
        }

        /// <summary>
        /// The context menu arguments are passed through uncopied, so the host can cancel opening
        /// through them.
        /// </summary>
        [DispId(186)]
        public void Add_ContextMenuOpening(ContextMenuEventHandler Event)
        {
            // A null handler is ignored without touching ContextMenuOpening.
            if (Event == null)
            {
            }
            else
            {
                // Each call with a non-null handler adds one more entry to ContextMenuOpening. Two
                // adds of one handler mean it is invoked twice per opening.
                _MenuBase.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ContextMenuEventArgs)e);
                });
            }
        }

        [DispId(187)]
        public void Remove_ContextMenuOpening(ContextMenuEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Each call removes at most one entry from ContextMenuOpening.
                _MenuBase.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ContextMenuEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for ContextMenuOpening.
        /// </summary>
        [DispId(188)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ContextMenuOpening", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer registered at id 188.
        /// </summary>
        [DispId(189)]
        public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ContextMenuOpening", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for ContextMenuOpening.
        /// </summary>
        [DispId(190)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ContextMenuOpening", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 190.
        /// </summary>
        [DispId(191)]
        public void Remove_ContextMenuOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ContextMenuOpening", _MenuBase, ADelegate);
        }

        [DispId(192)]
        public void Add_ContextMenuClosing(ContextMenuEventHandler Event)
        {
            // Null returns without subscribing.
            if (Event == null)
            {
            }
            else
            {
                // Wraps the host handler for ContextMenuClosing in the same way as the opening
                // event at id 186, under its own name string.
                _MenuBase.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ContextMenuEventArgs)e);
                });
            }
        }

        [DispId(193)]
        public void Remove_ContextMenuClosing(ContextMenuEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Detaches the delegate that TakeHandler returns for ContextMenuClosing.
                _MenuBase.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (ContextMenuEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for ContextMenuClosing.
        /// </summary>
        [DispId(194)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ContextMenuClosing", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer given at id 194.
        /// </summary>
        [DispId(195)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ContextMenuClosing", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for ContextMenuClosing.
        /// </summary>
        [DispId(196)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"ContextMenuClosing", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 196.
        /// </summary>
        [DispId(197)]
        public void Remove_ContextMenuClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"ContextMenuClosing", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Preview events tunnel before the bubbling MouseDown, so a host handler here runs first.
        /// </summary>
        [DispId(198)]
        public void Add_PreviewMouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            // Null input is dropped before any registry call.
            if (Event == null)
            {
            }
            else
            {
                // PreviewMouseDown has the same handler type as MouseDown, so only the name
                // literal and the event on the left of += tell the two apart.
                _MenuBase.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        [DispId(199)]
        public void Remove_PreviewMouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Detaches the PreviewMouseDown entry that TakeHandler returns, at most one per
                // call.
                _MenuBase.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for PreviewMouseDown.
        /// </summary>
        [DispId(200)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"PreviewMouseDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer registered at id 200.
        /// </summary>
        [DispId(201)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"PreviewMouseDown", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for PreviewMouseDown.
        /// </summary>
        [DispId(202)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"PreviewMouseDown", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 202.
        /// </summary>
        [DispId(203)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"PreviewMouseDown", _MenuBase, ADelegate);
        }

        /// <summary>
        /// A null handler is ignored, the same as in the preview variant.
        /// </summary>
        [DispId(204)]
        public void Add_MouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored.
            if (Event == null)
            {
            }
            else
            {
                // Attaches to the bubbling MouseDown. A handler added here and one added at id 198
                // are separate entries on separate events.
                _MenuBase.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        [DispId(205)]
        public void Remove_MouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Detaches the MouseDown entry that TakeHandler returns.
                _MenuBase.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for MouseDown.
        /// </summary>
        [DispId(206)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"MouseDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer given at id 206.
        /// </summary>
        [DispId(207)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"MouseDown", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for MouseDown.
        /// </summary>
        [DispId(208)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"MouseDown", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 208.
        /// </summary>
        [DispId(209)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"MouseDown", _MenuBase, ADelegate);
        }

        [DispId(210)]
        public void Add_PreviewMouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            // Null is dropped before KeepHandler.
            if (Event == null)
            {
            }
            else
            {
                // Attaches to PreviewMouseUp under a name literal that must match the event on the
                // left of +=.
                _MenuBase.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        [DispId(211)]
        public void Remove_PreviewMouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event == null)
            {
            }
            else
            {
                // Detaches the PreviewMouseUp entry that TakeHandler returns, at most one per
                // call.
                _MenuBase.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _MenuBase, Event, (sender, e) =>
                {
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native registration for PreviewMouseUp.
        /// </summary>
        [DispId(212)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"PreviewMouseUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by the function pointer registered at id 212.
        /// </summary>
        [DispId(213)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"PreviewMouseUp", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// The Delegate registration for PreviewMouseUp.
        /// </summary>
        [DispId(214)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(@"PreviewMouseUp", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes id 214.
        /// </summary>
        [DispId(215)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"PreviewMouseUp", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Only the typed add method for MouseUp is defined here.
        /// </summary>
        [DispId(216)]
        public void Add_MouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler returns without subscribing to MouseUp.
            if (Event == null)
            {
            }
            else
            {
                // Each non-null call adds one entry to MouseUp. The returned delegate is what the
                // control invokes.
                _MenuBase.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _MenuBase, Event, (sender, e) =>
                {
                    // Forwards the control as sender and the mouse arguments to the host handler
                    // on each MouseUp.
                    Event((sender), (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }
    }
    
}
