#pragma warning disable CS1591

namespace VallaRel.Windows.Documents
{
    using System;

    public partial class FixedPage : IClrObject
    {
        /// <summary>
        /// Dispatch IDs come in blocks of six per event: offset 0 is the wrapper add, 1 the wrapper
        /// remove, 2 the pointer add, 3 the pointer remove, 4 the Delegate add and 5 the Delegate
        /// remove. An event at position k in this list starts at 121 + 6k, so Loaded (k = 0) starts
        /// at 121 and MouseDown (k = 7) at 163. Late-bound callers reach these overloads only by
        /// ID, so an ID must stay unique and must not move.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void Add_Loaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            // A null handler is ignored: nothing goes to the registry and nothing is subscribed.
            // The matching remove makes the same check.
            if (Event != null)
            {
                // The caller's handler cannot go on the WPF event directly, because its signature
                // uses the library's types. So it goes to KeepHandler together with the event
                // name, the page and the converting lambda, and the value KeepHandler returns is
                // what += attaches. Adding the same handler twice calls KeepHandler twice; whether
                // that gives two subscriptions depends on what it returns.
                _FixedPage.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _FixedPage, Event, (sender, e) =>
                {
                    // sender is passed on only as object, and the WPF RoutedEventArgs is cast
                    // explicitly to the library's RoutedEventArgs before the caller's handler
                    // runs. The closure captures Event, so the caller's delegate is reachable for
                    // as long as the subscription holds it.
                    Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The wrapper-form remove for Loaded; ID 122 is offset 1 in the Loaded block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void Remove_Loaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            // This mirrors the add, so removing null does nothing instead of reaching the
            // registry.
            if (Event != null)
            {
                // The lambda built here is a new closure, and delegates whose closures are
                // different objects never compare equal in C#. So this -= detaches the earlier
                // subscription only if TakeHandler returns the wrapper stored for the same name,
                // page and handler, not the lambda passed now.
                _FixedPage.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _FixedPage, Event, (sender, e) =>
                {
                    // The body matches the add lambda, but it only serves as an argument to
                    // TakeHandler; it is never subscribed from here.
                    Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form adds no subscription here: the registry is told the event only by the
        /// string "Loaded" and the page. DelphiObject and FunctionPointer are passed on unchanged,
        /// and this method makes no check for zero pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string is the only link between this call and the page's Loaded event, so
            // it must match the event's name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes the function pointer without the object. The registry therefore has to
        /// find the entry from the name "Loaded", the page and the pointer, so a pointer added
        /// through another event's method is looked up under that other name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// This overload differs from the pointer form only in its second parameter's static type,
        /// IntPtr or Delegate, and that type picks both this overload and the RegisterEventCallBack
        /// overload it calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            // As with the pointer form, no handler is attached to _FixedPage.Loaded here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The Delegate is removed by itself, without the object it was registered with, just as
        /// the pointer form removes by pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public void Remove_Loaded(Delegate ADelegate)
        {
            // The same "Loaded" key and page as in the add above.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The Unloaded block uses IDs 127 to 132 (121 + 6 × 1) and follows the Loaded pattern,
        /// with "Unloaded" as the registry key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void Add_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            // A null handler is skipped here as well.
            if (Event != null)
            {
                // The string "Unloaded" appears again in Remove_Unloaded. Both registry calls
                // receive it, so the two literals must stay identical for the remove to reach what
                // this add stored.
                _FixedPage.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _FixedPage, Event, (sender, e) =>
                {
                    // The args are cast to the library's RoutedEventArgs, the same conversion as
                    // for Loaded, since both events use the WPF RoutedEventHandler.
                    Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 128 is the wrapper-form remove for Unloaded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void Remove_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // As in Remove_Loaded, what gets detached is whatever TakeHandler returns, not
                // this freshly built lambda.
                _FixedPage.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The pointer form for Unloaded, ID 129; the registry gets the name and the page, and
        /// _FixedPage is not changed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 130 removes by pointer under the "Unloaded" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public void Remove_Unloaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for Unloaded, ID 131; the object is passed on with the Delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 132 closes the Unloaded block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public void Remove_Unloaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The ToolTipOpening block uses IDs 133 to 138 (121 + 6 × 2). The parameter is the
        /// library's ToolTipEventHandler from its Controls namespace, while the type argument below
        /// names WPF's System.Windows.Controls.ToolTipEventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(133)]
        public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            // A null handler is skipped, as in every wrapper-form method here.
            if (Event != null)
            {
                // The type argument must be the WPF delegate type of the ToolTipOpening event,
                // because the value KeepHandler returns is combined with that event through +=.
                _FixedPage.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FixedPage, Event, (sender, e) =>
                {
                    // Only the args change type here; sender is passed as the same object the page
                    // raised the event with.
                    Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 134 is the wrapper-form remove for ToolTipOpening.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                // The TakeHandler type argument matches the one used on add, so the returned
                // delegate can be taken off the same event.
                _FixedPage.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for ToolTipOpening, ID 135; only the registry hears of this
        /// registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 136 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        public void Remove_ToolTipOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for ToolTipOpening, ID 137.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 138 removes by Delegate and ends the ToolTipOpening block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(138)]
        public void Remove_ToolTipOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The ToolTipClosing block uses IDs 139 to 144 (121 + 6 × 3) and the same tooltip handler
        /// and args types as ToolTipOpening.
        /// </summary>
        [System.Runtime.InteropServices.DispId(139)]
        public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                // Here the "ToolTipClosing" key and the page go to KeepHandler; the stored wrapper
                // is later found by the same three values plus the handler.
                _FixedPage.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FixedPage, Event, (sender, e) =>
                {
                    // The args are cast to the library's ToolTipEventArgs, as for the opening
                    // event.
                    Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 140 removes a wrapper-form ToolTipClosing handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                // Detaching depends on TakeHandler returning the wrapper stored at add time.
                _FixedPage.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for ToolTipClosing, ID 141.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 142 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public void Remove_ToolTipClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for ToolTipClosing, ID 143.
        /// </summary>
        [System.Runtime.InteropServices.DispId(143)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 144 ends the ToolTipClosing block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void Remove_ToolTipClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The ContextMenuOpening block uses IDs 145 to 150 (121 + 6 × 4), with the library's
        /// ContextMenuEventHandler on the outside and WPF's ContextMenuEventHandler as the type
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper is attached to the page's ContextMenuOpening event; nothing
                // is attached when the handler is null.
                _FixedPage.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FixedPage, Event, (sender, e) =>
                {
                    // The WPF ContextMenuEventArgs is converted to the library's
                    // ContextMenuEventArgs by explicit cast.
                    Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 146 is the wrapper-form remove for ContextMenuOpening.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                // As with the other wrapper removes, the fresh lambda only goes to TakeHandler.
                _FixedPage.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for ContextMenuOpening, ID 147.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 148 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for ContextMenuOpening, ID 149.
        /// </summary>
        [System.Runtime.InteropServices.DispId(149)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 150 ends the ContextMenuOpening block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        public void Remove_ContextMenuOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The ContextMenuClosing block uses IDs 151 to 156 (121 + 6 × 5) and shares its delegate
        /// and args types with ContextMenuOpening.
        /// </summary>
        [System.Runtime.InteropServices.DispId(151)]
        public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                // The registry key is "ContextMenuClosing"; it must match the literal in the
                // remove below.
                _FixedPage.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 152 is the wrapper-form remove for ContextMenuClosing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for ContextMenuClosing, ID 153.
        /// </summary>
        [System.Runtime.InteropServices.DispId(153)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 154 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(154)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for ContextMenuClosing, ID 155.
        /// </summary>
        [System.Runtime.InteropServices.DispId(155)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 156 ends the ContextMenuClosing block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(156)]
        public void Remove_ContextMenuClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The PreviewMouseDown block uses IDs 157 to 162 (121 + 6 × 6). Inside namespace
        /// VallaRel.Windows.Documents, the unqualified Windows.Input resolves through the enclosing
        /// namespaces to VallaRel.Windows.Input, the library's wrapper types. That is why the WPF
        /// type below is written out as System.Windows.Input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(157)]
        public void Add_PreviewMouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is skipped, so no wrapper is stored for it.
            if (Event != null)
            {
                // In WPF, a Preview event tunnels before the matching bubbling event. A caller
                // subscribed to both PreviewMouseDown and MouseDown on this page is called twice
                // for one press on the page, the preview one first.
                _FixedPage.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _FixedPage, Event, (sender, e) =>
                {
                    // The WPF MouseButtonEventArgs is cast to the library's MouseButtonEventArgs;
                    // all eight mouse events in this file use this same conversion.
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 158 is the wrapper-form remove for PreviewMouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Remove_PreviewMouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Removal detaches whatever TakeHandler returns for this name, page and handler.
                _FixedPage.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for PreviewMouseDown, ID 159.
        /// </summary>
        [System.Runtime.InteropServices.DispId(159)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 160 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(160)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for PreviewMouseDown, ID 161.
        /// </summary>
        [System.Runtime.InteropServices.DispId(161)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 162 ends the PreviewMouseDown block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(162)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The MouseDown block uses IDs 163 to 168 (121 + 6 × 7), the bubbling partner of
        /// PreviewMouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(163)]
        public void Add_MouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The key "MouseDown" keeps this registration apart from the preview one, even
                // though both use the same handler type and the same page.
                _FixedPage.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 164 is the wrapper-form remove for MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(164)]
        public void Remove_MouseDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for MouseDown, ID 165.
        /// </summary>
        [System.Runtime.InteropServices.DispId(165)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 166 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(166)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for MouseDown, ID 167.
        /// </summary>
        [System.Runtime.InteropServices.DispId(167)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 168 ends the MouseDown block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The PreviewMouseUp block uses IDs 169 to 174 (121 + 6 × 8).
        /// </summary>
        [System.Runtime.InteropServices.DispId(169)]
        public void Add_PreviewMouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper goes on the page's PreviewMouseUp event under the key
                // "PreviewMouseUp".
                _FixedPage.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 170 is the wrapper-form remove for PreviewMouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        public void Remove_PreviewMouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for PreviewMouseUp, ID 171.
        /// </summary>
        [System.Runtime.InteropServices.DispId(171)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 172 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(172)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for PreviewMouseUp, ID 173.
        /// </summary>
        [System.Runtime.InteropServices.DispId(173)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 174 ends the PreviewMouseUp block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(174)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The MouseUp block uses IDs 175 to 180 (121 + 6 × 9).
        /// </summary>
        [System.Runtime.InteropServices.DispId(175)]
        public void Add_MouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper goes on the page's MouseUp event; a null handler leaves it
                // unchanged.
                _FixedPage.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 176 is the wrapper-form remove for MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public void Remove_MouseUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for MouseUp, ID 177.
        /// </summary>
        [System.Runtime.InteropServices.DispId(177)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 178 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(178)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for MouseUp, ID 179.
        /// </summary>
        [System.Runtime.InteropServices.DispId(179)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 180 ends the MouseUp block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The PreviewMouseLeftButtonDown block uses IDs 181 to 186 (121 + 6 × 10). It is a
        /// button-specific event with the same handler type as PreviewMouseDown but its own
        /// registry key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(181)]
        public void Add_PreviewMouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The key "PreviewMouseLeftButtonDown" must match the remove literal below
                // character for character.
                _FixedPage.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 182 is the wrapper-form remove for PreviewMouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        public void Remove_PreviewMouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for PreviewMouseLeftButtonDown, ID 183.
        /// </summary>
        [System.Runtime.InteropServices.DispId(183)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 184 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(184)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for PreviewMouseLeftButtonDown, ID 185.
        /// </summary>
        [System.Runtime.InteropServices.DispId(185)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 186 ends the PreviewMouseLeftButtonDown block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The MouseLeftButtonDown block uses IDs 187 to 192 (121 + 6 × 11).
        /// </summary>
        [System.Runtime.InteropServices.DispId(187)]
        public void Add_MouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper goes on the page's MouseLeftButtonDown event.
                _FixedPage.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 188 is the wrapper-form remove for MouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public void Remove_MouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for MouseLeftButtonDown, ID 189.
        /// </summary>
        [System.Runtime.InteropServices.DispId(189)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 190 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for MouseLeftButtonDown, ID 191.
        /// </summary>
        [System.Runtime.InteropServices.DispId(191)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 192 ends the MouseLeftButtonDown block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The PreviewMouseLeftButtonUp block uses IDs 193 to 198 (121 + 6 × 12).
        /// </summary>
        [System.Runtime.InteropServices.DispId(193)]
        public void Add_PreviewMouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper goes on the page's PreviewMouseLeftButtonUp event under the
                // matching key.
                _FixedPage.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 194 is the wrapper-form remove for PreviewMouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Remove_PreviewMouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for PreviewMouseLeftButtonUp, ID 195.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 196 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for PreviewMouseLeftButtonUp, ID 197.
        /// </summary>
        [System.Runtime.InteropServices.DispId(197)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 198 ends the PreviewMouseLeftButtonUp block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The MouseLeftButtonUp block uses IDs 199 to 204 (121 + 6 × 13).
        /// </summary>
        [System.Runtime.InteropServices.DispId(199)]
        public void Add_MouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper goes on the page's MouseLeftButtonUp event.
                _FixedPage.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 200 is the wrapper-form remove for MouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Remove_MouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for MouseLeftButtonUp, ID 201.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 202 removes by pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form for MouseLeftButtonUp, ID 203.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 204 ends the MouseLeftButtonUp block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The PreviewMouseRightButtonDown block starts at 205 (121 + 6 × 14), and this class uses
        /// IDs 205 to 208 for it: wrapper add, wrapper remove, pointer add and pointer remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        public void Add_PreviewMouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The returned wrapper goes on the page's PreviewMouseRightButtonDown event under
                // the key "PreviewMouseRightButtonDown".
                _FixedPage.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// ID 206 is the wrapper-form remove for PreviewMouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Remove_PreviewMouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // As elsewhere, the lambda here is only an argument to TakeHandler; the detached
                // delegate is the one it returns.
                _FixedPage.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _FixedPage, Event, (sender, e) =>
                {
                    Event((object)sender, (Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form for PreviewMouseRightButtonDown, ID 207; the object and pointer go to
        /// the registry unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ID 208 removes a native PreviewMouseRightButtonDown callback by pointer, under the same
        /// name and page used to register it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _FixedPage, FunctionPointer);
        }
    }
}


#pragma warning restore CS1591
