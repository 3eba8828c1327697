/*
 * Exposes fifteen mouse, cursor and stylus events of the WPF element held in _ContextMenu to
 * late-bound callers. Each event gets six methods with consecutive DispIds, running from 303 to
 * 392. An event can be subscribed three ways: with a managed handler of a VallaRel.Windows.Input
 * delegate type, with a DelphiObject and FunctionPointer pair, or with a DelphiObject and a
 * Delegate, and each way has a matching remove. All bookkeeping goes through the shared
 * ClrEventCallbacks.Instance, keyed by the event's name string and the _ContextMenu object. An add
 * and its remove must therefore pass the same name and the same handler, pointer or delegate.
 */
namespace VallaRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    namespace Windows.Controls
    {
        public partial class ContextMenu_Controls : IClrObject
        {
            /// <summary>
            /// The DispId gives this method a fixed dispatch identifier for IDispatch callers. Ids
            /// run without gaps from 303 in this file, six per event, in the order: add handler,
            /// remove handler, add pointer, remove pointer, add delegate, remove delegate. Changing
            /// or reordering an id changes which method a late-bound call with that number reaches.
            /// </summary>
            [DispId(303)]
            public void Add_PreviewMouseWheel(Windows.Input.MouseWheelEventHandler Event)
            {
                // A null handler is ignored, so adding null does nothing rather than attaching a
                // wrapper that would throw a NullReferenceException when the event fires. The
                // pointer and Delegate overloads below have no such check and forward whatever
                // they receive.
                if (Event != null)
                {
                    // The lambda adapts the WPF delegate to the caller's handler, but it is not
                    // attached directly. KeepHandler receives the event name, the element, the
                    // caller's handler and the lambda, and the delegate it returns is what gets
                    // added with +=. Windows.Input in the parameter types resolves to
                    // VallaRel.Windows.Input, because name lookup inside VallaRel finds
                    // VallaRel.Windows first. That is why the WPF handler type is spelled out with
                    // System.
                    this._ContextMenu.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._ContextMenu, Event, (sender, e) =>
                    {
                        // The sender passes through unchanged, while the WPF argument is converted
                        // to the VallaRel argument type. If that conversion throws, the caller's
                        // handler is not run and the exception surfaces inside the WPF event
                        // dispatch.
                        Event(sender, (Windows.Input.MouseWheelEventArgs)e);
                    });
                }
            }

            /// <summary>
            /// Removal mirrors the handler overload of Add_PreviewMouseWheel. The handler instance
            /// passed here is what goes to the callback registry with the event name and element,
            /// so it must be the same instance that was added.
            /// </summary>
            [DispId(304)]
            public void Remove_PreviewMouseWheel(Windows.Input.MouseWheelEventHandler Event)
            {
                if (Event != null)
                {
                    // A new lambda is built here, and a fresh closure does not compare equal to
                    // the one attached earlier, so using it alone with -= would remove nothing.
                    // The removal works only through the delegate TakeHandler returns for this
                    // name, element and handler, which has to equal the delegate the matching
                    // KeepHandler call returned.
                    this._ContextMenu.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseWheelEventArgs)e);
                    });
                }
            }

            /// <summary>
            /// This overload serves callers that pass a raw function pointer with its DelphiObject
            /// instead of a managed delegate. Nothing is attached to _ContextMenu in this method
            /// itself: both values go to RegisterEventCallBack along with the event name and
            /// element that identify the event.
            /// </summary>
            [DispId(305)]
            public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // Neither pointer is checked, so IntPtr.Zero values are forwarded as given.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            /// <summary>
            /// Removal is given only the function pointer, the event name and the element; the
            /// DelphiObject passed when adding is not part of this call. Two registrations that
            /// differ only in DelphiObject therefore look the same to this method.
            /// </summary>
            [DispId(306)]
            public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", this._ContextMenu, FunctionPointer);
            }

            /// <summary>
            /// Same route as the pointer overload with DispId 305, but the callback arrives as a
            /// Delegate object. Each overload has its own DispId, so late-bound callers select it
            /// by id rather than by parameter type.
            /// </summary>
            [DispId(307)]
            public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", this._ContextMenu, DelphiObject, ADelegate);
            }

            /// <summary>
            /// As with the pointer removal, this identifies the registration by name, element and
            /// callback alone; a null ADelegate is forwarded without a check.
            /// </summary>
            [DispId(308)]
            public void Remove_PreviewMouseWheel(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// MouseWheel follows the same six-method pattern as PreviewMouseWheel with the names
            /// changed. In WPF the tunnelling Preview event is raised along the route before this
            /// bubbling one. A handler attached with += is skipped once an earlier handler on the
            /// route has set Handled.
            /// </summary>
            [DispId(309)]
            public void Add_MouseWheel(Windows.Input.MouseWheelEventHandler Event)
            {
                if (Event != null)
                {
                    // The string literal and the event after += must name the same event.
                    // Otherwise the key given to KeepHandler would not describe the event that is
                    // actually subscribed.
                    this._ContextMenu.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseWheelEventArgs)e);
                    });
                }
            }

            /// <summary>
            /// The handler given here goes straight to TakeHandler, so it must be the same instance
            /// that was passed to Add_MouseWheel.
            /// </summary>
            [DispId(310)]
            public void Remove_MouseWheel(Windows.Input.MouseWheelEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseWheelEventArgs)e);
                    });
                }
            }

            [DispId(311)]
            public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(312)]
            public void Remove_MouseWheel(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ContextMenu, FunctionPointer);
            }

            /// <summary>
            /// The DelphiObject and Delegate pair is passed on unchanged, with MouseWheel as the
            /// name. That name is all that separates this registration from a PreviewMouseWheel one
            /// made with the same values.
            /// </summary>
            [DispId(313)]
            public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(314)]
            public void Remove_MouseWheel(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// MouseEnter uses System.Windows.Input.MouseEventHandler on the element and the
            /// VallaRel MouseEventHandler_Input type for the caller. The _Input suffix appears only
            /// on the VallaRel side, so here the generic argument and the parameter type have
            /// different names, unlike the wheel events.
            /// </summary>
            [DispId(315)]
            public void Add_MouseEnter(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._ContextMenu, Event, (sender, e) =>
                    {
                        // The cast target MouseEventArgs_Input is shared by MouseEnter,
                        // MouseLeave, GotMouseCapture and LostMouseCapture in this file. A change
                        // to that conversion affects all four.
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            [DispId(316)]
            public void Remove_MouseEnter(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            /// <summary>
            /// The MouseEnter name string is the only thing that separates this registration from
            /// the MouseLeave one below, since the element and the pointers may be identical.
            /// </summary>
            [DispId(317)]
            public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(318)]
            public void Remove_MouseEnter(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ContextMenu, FunctionPointer);
            }

            [DispId(319)]
            public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(320)]
            public void Remove_MouseEnter(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// MouseLeave mirrors MouseEnter exactly, including both VallaRel types. In WPF both
            /// are direct events, raised on each element whose mouse-over state changes rather than
            /// bubbling to parents.
            /// </summary>
            [DispId(321)]
            public void Add_MouseLeave(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            /// <summary>
            /// Removal follows the same pairing rule as the other handler removals: the instance
            /// given here must be the one passed to Add_MouseLeave.
            /// </summary>
            [DispId(322)]
            public void Remove_MouseLeave(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            [DispId(323)]
            public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(324)]
            public void Remove_MouseLeave(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ContextMenu, FunctionPointer);
            }

            [DispId(325)]
            public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(326)]
            public void Remove_MouseLeave(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// GotMouseCapture reports the element gaining mouse capture and reuses the MouseEnter
            /// types. A handler added here receives the VallaRel argument type, not the WPF one.
            /// </summary>
            [DispId(327)]
            public void Add_GotMouseCapture(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            [DispId(328)]
            public void Remove_GotMouseCapture(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            [DispId(329)]
            public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            /// <summary>
            /// Removal by function pointer uses the GotMouseCapture key; a pointer registered under
            /// LostMouseCapture is a separate entry and is not touched.
            /// </summary>
            [DispId(330)]
            public void Remove_GotMouseCapture(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", this._ContextMenu, FunctionPointer);
            }

            [DispId(331)]
            public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(332)]
            public void Remove_GotMouseCapture(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// LostMouseCapture shares the element, the registry and the argument types with
            /// GotMouseCapture. Only the name string and the event after += or -= change.
            /// </summary>
            [DispId(333)]
            public void Add_LostMouseCapture(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            [DispId(334)]
            public void Remove_LostMouseCapture(Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.MouseEventArgs_Input)e);
                    });
                }
            }

            [DispId(335)]
            public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(336)]
            public void Remove_LostMouseCapture(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", this._ContextMenu, FunctionPointer);
            }

            [DispId(337)]
            public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(338)]
            public void Remove_LostMouseCapture(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// QueryCursor asks handlers which cursor to show over the element. Whether a cursor
            /// set by the caller's handler reaches WPF depends on how the VallaRel
            /// QueryCursorEventArgs relates to the WPF argument it is cast from.
            /// </summary>
            [DispId(339)]
            public void Add_QueryCursor(Windows.Input.QueryCursorEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.QueryCursorEventArgs)e);
                    });
                }
            }

            /// <summary>
            /// As with the other handler removals, a null handler is skipped and the handler given
            /// must be the instance that was added.
            /// </summary>
            [DispId(340)]
            public void Remove_QueryCursor(Windows.Input.QueryCursorEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.QueryCursorEventArgs)e);
                    });
                }
            }

            [DispId(341)]
            public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(342)]
            public void Remove_QueryCursor(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", this._ContextMenu, FunctionPointer);
            }

            [DispId(343)]
            public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(344)]
            public void Remove_QueryCursor(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// The stylus-down pair uses StylusDownEventHandler and StylusDownEventArgs. The up,
            /// move and in-air-move events further down use StylusEventHandler and StylusEventArgs
            /// instead. When editing one of these methods, the generic argument and the cast target
            /// must be changed together.
            /// </summary>
            [DispId(345)]
            public void Add_PreviewStylusDown(Windows.Input.StylusDownEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusDownEventArgs)e);
                    });
                }
            }

            [DispId(346)]
            public void Remove_PreviewStylusDown(Windows.Input.StylusDownEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusDownEventArgs)e);
                    });
                }
            }

            [DispId(347)]
            public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(348)]
            public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", this._ContextMenu, FunctionPointer);
            }

            [DispId(349)]
            public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(350)]
            public void Remove_PreviewStylusDown(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", this._ContextMenu, ADelegate);
            }

            [DispId(351)]
            public void Add_StylusDown(Windows.Input.StylusDownEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusDownEventArgs)e);
                    });
                }
            }

            [DispId(352)]
            public void Remove_StylusDown(Windows.Input.StylusDownEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusDownEventArgs)e);
                    });
                }
            }

            /// <summary>
            /// The pointer route for StylusDown takes the same DelphiObject and FunctionPointer
            /// shape as every other event here; only the name string differs.
            /// </summary>
            [DispId(353)]
            public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(354)]
            public void Remove_StylusDown(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", this._ContextMenu, FunctionPointer);
            }

            [DispId(355)]
            public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(356)]
            public void Remove_StylusDown(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// PreviewStylusUp switches to StylusEventHandler and StylusEventArgs. The Preview
            /// version tunnels before the bubbling StylusUp further down.
            /// </summary>
            [DispId(357)]
            public void Add_PreviewStylusUp(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(358)]
            public void Remove_PreviewStylusUp(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(359)]
            public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(360)]
            public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", this._ContextMenu, FunctionPointer);
            }

            [DispId(361)]
            public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(362)]
            public void Remove_PreviewStylusUp(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", this._ContextMenu, ADelegate);
            }

            [DispId(363)]
            public void Add_StylusUp(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(364)]
            public void Remove_StylusUp(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(365)]
            public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(366)]
            public void Remove_StylusUp(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", this._ContextMenu, FunctionPointer);
            }

            [DispId(367)]
            public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(368)]
            public void Remove_StylusUp(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// Move events are raised repeatedly during a stroke, and each raised event runs the
            /// lambda and the argument conversion once before the caller's handler.
            /// </summary>
            [DispId(369)]
            public void Add_PreviewStylusMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(370)]
            public void Remove_PreviewStylusMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(371)]
            public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(372)]
            public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", this._ContextMenu, FunctionPointer);
            }

            [DispId(373)]
            public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(374)]
            public void Remove_PreviewStylusMove(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// StylusMove is the bubbling counterpart of PreviewStylusMove, with identical types
            /// and registry calls.
            /// </summary>
            [DispId(375)]
            public void Add_StylusMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(376)]
            public void Remove_StylusMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(377)]
            public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(378)]
            public void Remove_StylusMove(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", this._ContextMenu, FunctionPointer);
            }

            [DispId(379)]
            public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(380)]
            public void Remove_StylusMove(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", this._ContextMenu, ADelegate);
            }

            /// <summary>
            /// StylusInAirMove events report the stylus moving while it is not touching the
            /// digitizer. This Preview version tunnels before the bubbling StylusInAirMove below.
            /// </summary>
            [DispId(381)]
            public void Add_PreviewStylusInAirMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(382)]
            public void Remove_PreviewStylusInAirMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(383)]
            public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(384)]
            public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", this._ContextMenu, FunctionPointer);
            }

            [DispId(385)]
            public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", this._ContextMenu, DelphiObject, ADelegate);
            }

            [DispId(386)]
            public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", this._ContextMenu, ADelegate);
            }

            [DispId(387)]
            public void Add_StylusInAirMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            /// <summary>
            /// The handler instance must be the one given to Add_StylusInAirMove, since it goes to
            /// TakeHandler under the StylusInAirMove key.
            /// </summary>
            [DispId(388)]
            public void Remove_StylusInAirMove(Windows.Input.StylusEventHandler Event)
            {
                if (Event != null)
                {
                    this._ContextMenu.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", this._ContextMenu, Event, (sender, e) =>
                    {
                        Event(sender, (Windows.Input.StylusEventArgs)e);
                    });
                }
            }

            [DispId(389)]
            public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", this._ContextMenu, DelphiObject, FunctionPointer);
            }

            [DispId(390)]
            public void Remove_StylusInAirMove(IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", this._ContextMenu, FunctionPointer);
            }

            [DispId(391)]
            public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", this._ContextMenu, DelphiObject, ADelegate);
            }

            /// <summary>
            /// The last method takes DispId 392, closing the range that begins at 303. A new event
            /// added to ContextMenu_Controls needs ids outside that range that no other part of the
            /// class uses.
            /// </summary>
            [DispId(392)]
            public void Remove_StylusInAirMove(Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", this._ContextMenu, ADelegate);
            }
        }
    }
}
