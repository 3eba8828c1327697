/*
 * Exposes the mouse, cursor and stylus events of the wrapped _FrameworkElement to COM callers as
 * Add_/Remove_ methods, each with a fixed dispatch id. Most events get three subscription styles.
 * The first takes a VallaRel handler, wraps it in an adapter of the matching WPF delegate type,
 * and attaches that adapter to the WPF event directly. The other two take a DelphiObject pointer
 * plus either a raw function pointer or a managed Delegate, and pass them by event name to the
 * shared ClrEventCallbacks singleton without touching _FrameworkElement here. In every style, a
 * Remove call only finds its entry when it names the same event string as the matching Add.
 */
using VallaRel.Windows.Input;
using System;
using System.Runtime.InteropServices;
using DispatcherFrame = VallaRel.Windows.Threading.DispatcherFrame;
using MouseButtonEventArgs = VallaRel.Windows.Input.MouseButtonEventArgs;
using MouseEventArgs = VallaRel.Windows.Forms.MouseEventArgs;
using MouseWheelEventArgs = VallaRel.Windows.Input.MouseWheelEventArgs;
using QueryCursorEventArgs = VallaRel.Windows.Input.QueryCursorEventArgs;
using StylusDownEventArgs = VallaRel.Windows.Input.StylusDownEventArgs;
using StylusEventArgs = VallaRel.Windows.Input.StylusEventArgs;

namespace VallaRel
{
    namespace Windows
    {


        public partial class FrameworkElement : IClrObject
        {
            /// <summary>
            /// DispIdAttribute gives this member a fixed COM dispatch id. The ids in this file run
            /// without gaps from 204 to 290, one per overload, so inserting or reordering a member
            /// shifts every id after it for any caller that binds by number.
            /// </summary>
            [DispId(204)]
            public void Remove_PreviewMouseRightButtonDown(System.Delegate ADelegate)
            {
                // Drops the entry that the (IntPtr, Delegate) Add overload registered for this
                // event. The lookup uses the event name, the element and the delegate, with no
                // DelphiObject argument.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// From here on, each event takes six consecutive ids in a fixed order: handler Add,
            /// handler Remove, pointer Add, pointer Remove, Delegate Add, Delegate Remove. This
            /// event starts at 205, and the event k blocks later starts at 205 + 6k. For example,
            /// PreviewMouseMove (k = 3) starts at 223 and QueryCursor (k = 11) at 271.
            /// </summary>
            [DispId(205)]
            public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
            {
                // The adapter lambda has the WPF MouseButtonEventHandler type, so it can be added
                // to the WPF event. It passes the sender through unchanged and hands the arguments
                // to Event after an explicit cast to the VallaRel args type. KeepHandler receives
                // the event name, element and Event alongside the adapter. A null Event skips both
                // the bookkeeping and the subscription.
                if (Event != null) _FrameworkElement.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
            }
            /// <summary>
            /// Pass the same handler that was given to Add_MouseRightButtonDown. The handler is
            /// part of what TakeHandler is given to find the stored adapter.
            /// </summary>
            [DispId(206)]
            public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
            {
                // ClrEventCallbacks hands back the delegate that Add_MouseRightButtonDown
                // subscribed for this handler, so this detaches it. A null Event is a no-op.
                if (Event != null) _FrameworkElement.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
            }
            /// <summary>
            /// Pointer form: the DelphiObject and FunctionPointer values go to ClrEventCallbacks
            /// together with the event name. Any link to the WPF event is made there, because this
            /// method attaches nothing to _FrameworkElement itself.
            /// </summary>
            [DispId(207)]
            public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Unlike the handler overload, there is no null or zero check here, and both
                // pointers are passed on as given.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            /// <summary>
            /// Only the function pointer is supplied, not the DelphiObject. If one pointer was
            /// registered with several objects, ClrEventCallbacks decides which entry this removes.
            /// </summary>
            [DispId(208)]
            public void Remove_MouseRightButtonDown(System.IntPtr FunctionPointer)
            {
                // The name string must match the one used in Add_MouseRightButtonDown(IntPtr,
                // IntPtr) character for character.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _FrameworkElement, FunctionPointer);
            }

            /// <summary>
            /// Same registration path as the pointer form, except that the callback is a managed
            /// Delegate paired with the DelphiObject pointer.
            /// </summary>
            [DispId(209)]
            public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _FrameworkElement, DelphiObject, ADelegate);
            }

            /// <summary>
            /// Counterpart of Add_MouseRightButtonDown(IntPtr, Delegate). As with the pointer form,
            /// the DelphiObject is not part of the arguments used for removal.
            /// </summary>
            [DispId(210)]
            public void Remove_MouseRightButtonDown(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// Same wiring as Add_MouseRightButtonDown; only the event name string and the WPF
            /// event it is attached to differ.
            /// </summary>
            [DispId(211)]
            public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
            {
                // Keep this string equal to the one in Remove_PreviewMouseRightButtonUp, since
                // TakeHandler receives the name as part of finding the adapter stored here.
                if (Event != null) _FrameworkElement.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
            }
            [DispId(212)]
            public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
            {
                // The delegate removed is the one TakeHandler returns, not the lambda written
                // here. A lambda that captures Event yields a new closure each time it is
                // evaluated, so it would not compare equal to the adapter that was added.
                if (Event != null) _FrameworkElement.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
            }
            /// <summary>
            /// Native callback registration for PreviewMouseRightButtonUp. It is undone with
            /// Remove_PreviewMouseRightButtonUp(IntPtr).
            /// </summary>
            [DispId(213)]
            public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(214)]
            public void Remove_PreviewMouseRightButtonUp(System.IntPtr FunctionPointer)
            {
                // Removal takes only the function pointer, so the DelphiObject given at
                // registration is not part of this call.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkElement, FunctionPointer);
            }

            [DispId(215)]
            public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Managed Delegate registration for PreviewMouseRightButtonUp. It is undone with
                // Remove_PreviewMouseRightButtonUp(Delegate).
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(216)]
            public void Remove_PreviewMouseRightButtonUp(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// Ids 217 to 222 belong to MouseRightButtonUp, following the six-per-event layout; the
            /// handler Add is at offset 0.
            /// </summary>
            [DispId(217)]
            public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
            {
                // The adapter type and the cast target are the same as for the right-button-down
                // members, because both events use MouseButtonEventHandler.
                if (Event != null) _FrameworkElement.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
            }
            [DispId(218)]
            public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
            {
                // A null Event makes this a no-op, which matches Add, where a null Event is never
                // recorded.
                if (Event != null) _FrameworkElement.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
            }
            [DispId(219)]
            public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // The event name string is the only thing tying this registration to
                // MouseRightButtonUp rather than to a neighbouring event.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(220)]
            public void Remove_MouseRightButtonUp(System.IntPtr FunctionPointer)
            {
                // Pairs with the pointer Add above; call it with the same function pointer.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FrameworkElement, FunctionPointer);
            }

            [DispId(221)]
            public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Pairs with Remove_MouseRightButtonUp(Delegate); the Delegate passed there
                // identifies this entry.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(222)]
            public void Remove_MouseRightButtonUp(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// Move, enter, leave and capture events use WPF's plain MouseEventHandler, with
            /// MouseEventArgs_Input as the VallaRel args type. The cast in the adapter therefore
            /// names MouseEventArgs_Input in full, not the MouseEventArgs alias at the top of the
            /// file, which points at a Forms type.
            /// </summary>
            [DispId(223)]
            public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // The type argument of KeepHandler has to be the WPF event's own delegate type.
                // Otherwise the returned adapter could not be added with +=, so changing an event
                // here means changing both the type argument and the cast.
                if (Event != null) _FrameworkElement.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(224)]
            public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // Uses the same type argument and cast as Add_PreviewMouseMove; if they differed,
                // the two calls would not describe the same adapter.
                if (Event != null) _FrameworkElement.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(225)]
            public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for PreviewMouseMove.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(226)]
            public void Remove_PreviewMouseMove(System.IntPtr FunctionPointer)
            {
                // Removes by event name, element and function pointer.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FrameworkElement, FunctionPointer);
            }

            [DispId(227)]
            public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus managed Delegate registration for PreviewMouseMove.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(228)]
            public void Remove_PreviewMouseMove(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// MouseMove occupies ids 229 to 234 and uses the same delegate and args types as
            /// PreviewMouseMove.
            /// </summary>
            [DispId(229)]
            public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // The sender is passed to Event unchanged; only the arguments go through the cast.
                if (Event != null) _FrameworkElement.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(230)]
            public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // A null Event is ignored, so removing a handler that was never added reaches
                // TakeHandler only when Event is non-null.
                if (Event != null) _FrameworkElement.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(231)]
            public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for MouseMove; the name string must match
                // Remove_MouseMove(IntPtr).
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(232)]
            public void Remove_MouseMove(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FrameworkElement, FunctionPointer);
            }

            [DispId(233)]
            public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for MouseMove.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(234)]
            public void Remove_MouseMove(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// Wheel events use WPF's MouseWheelEventHandler. The adapter casts to
            /// VallaRel.Windows.Input.MouseWheelEventArgs, the same type the MouseWheelEventArgs
            /// alias names.
            /// </summary>
            [DispId(235)]
            public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
            {
                // The adapter forwards every PreviewMouseWheel call to Event with the cast
                // arguments.
                if (Event != null) _FrameworkElement.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e); });
            }
            [DispId(236)]
            public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
            {
                // Type argument and cast match Add_PreviewMouseWheel.
                if (Event != null) _FrameworkElement.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e); });
            }
            [DispId(237)]
            public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for PreviewMouseWheel.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(238)]
            public void Remove_PreviewMouseWheel(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FrameworkElement, FunctionPointer);
            }

            [DispId(239)]
            public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for PreviewMouseWheel.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(240)]
            public void Remove_PreviewMouseWheel(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// MouseWheel, at ids 241 to 246, is wired the same way as PreviewMouseWheel under its
            /// own event name.
            /// </summary>
            [DispId(241)]
            public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
            {
                // KeepHandler is given "MouseWheel" and this element. TakeHandler in
                // Remove_MouseWheel must receive the same values.
                if (Event != null) _FrameworkElement.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e); });
            }
            [DispId(242)]
            public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
            {
                if (Event != null) _FrameworkElement.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e); });
            }
            [DispId(243)]
            public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for MouseWheel.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(244)]
            public void Remove_MouseWheel(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FrameworkElement, FunctionPointer);
            }

            [DispId(245)]
            public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for MouseWheel.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(246)]
            public void Remove_MouseWheel(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// MouseEnter uses the plain mouse handler, so its adapter has the same shape as the
            /// MouseMove one.
            /// </summary>
            [DispId(247)]
            public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // Subscribes the adapter to MouseEnter. Nothing happens when Event is null.
                if (Event != null) _FrameworkElement.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(248)]
            public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null) _FrameworkElement.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(249)]
            public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for MouseEnter.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(250)]
            public void Remove_MouseEnter(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FrameworkElement, FunctionPointer);
            }

            [DispId(251)]
            public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for MouseEnter.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(252)]
            public void Remove_MouseEnter(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// MouseLeave, at ids 253 to 258, mirrors MouseEnter with its own event name.
            /// </summary>
            [DispId(253)]
            public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // Subscribes the adapter to MouseLeave, casting the arguments to
                // MouseEventArgs_Input.
                if (Event != null) _FrameworkElement.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(254)]
            public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null) _FrameworkElement.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(255)]
            public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for MouseLeave.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(256)]
            public void Remove_MouseLeave(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FrameworkElement, FunctionPointer);
            }

            [DispId(257)]
            public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for MouseLeave.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(258)]
            public void Remove_MouseLeave(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// GotMouseCapture, at ids 259 to 264, also uses the plain mouse handler and
            /// MouseEventArgs_Input.
            /// </summary>
            [DispId(259)]
            public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // Subscribes the adapter to GotMouseCapture.
                if (Event != null) _FrameworkElement.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(260)]
            public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null) _FrameworkElement.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(261)]
            public void Add_GotMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for GotMouseCapture.
                ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(262)]
            public void Remove_GotMouseCapture(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FrameworkElement, FunctionPointer);
            }

            [DispId(263)]
            public void Add_GotMouseCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for GotMouseCapture.
                ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(264)]
            public void Remove_GotMouseCapture(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// LostMouseCapture, at ids 265 to 270, is wired like GotMouseCapture.
            /// </summary>
            [DispId(265)]
            public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                // Subscribes the adapter to LostMouseCapture.
                if (Event != null) _FrameworkElement.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(266)]
            public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
            {
                if (Event != null) _FrameworkElement.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
            }
            [DispId(267)]
            public void Add_LostMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for LostMouseCapture.
                ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(268)]
            public void Remove_LostMouseCapture(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FrameworkElement, FunctionPointer);
            }

            [DispId(269)]
            public void Add_LostMouseCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for LostMouseCapture.
                ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(270)]
            public void Remove_LostMouseCapture(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// QueryCursor uses its own handler and args types on both sides: WPF's
            /// QueryCursorEventHandler for the adapter and VallaRel's QueryCursorEventArgs for the
            /// cast.
            /// </summary>
            [DispId(271)]
            public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
            {
                // Subscribes the adapter to QueryCursor. The handler sees the cast arguments, not
                // the WPF args object itself.
                if (Event != null) _FrameworkElement.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e); });
            }
            [DispId(272)]
            public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
            {
                // Type argument and cast match Add_QueryCursor.
                if (Event != null) _FrameworkElement.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e); });
            }
            [DispId(273)]
            public void Add_QueryCursor(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for QueryCursor.
                ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(274)]
            public void Remove_QueryCursor(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FrameworkElement, FunctionPointer);
            }

            [DispId(275)]
            public void Add_QueryCursor(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for QueryCursor.
                ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(276)]
            public void Remove_QueryCursor(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// Stylus-down events use StylusDownEventHandler and StylusDownEventArgs on both the
            /// WPF and the VallaRel side.
            /// </summary>
            [DispId(277)]
            public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
            {
                // Subscribes the adapter to PreviewStylusDown.
                if (Event != null) _FrameworkElement.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e); });
            }
            [DispId(278)]
            public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
            {
                // Type argument and cast match Add_PreviewStylusDown.
                if (Event != null) _FrameworkElement.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e); });
            }
            [DispId(279)]
            public void Add_PreviewStylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for PreviewStylusDown.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(280)]
            public void Remove_PreviewStylusDown(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FrameworkElement, FunctionPointer);
            }

            [DispId(281)]
            public void Add_PreviewStylusDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for PreviewStylusDown.
                ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(282)]
            public void Remove_PreviewStylusDown(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// StylusDown, at ids 283 to 288, is wired like PreviewStylusDown under its own name.
            /// </summary>
            [DispId(283)]
            public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
            {
                // Subscribes the adapter to StylusDown.
                if (Event != null) _FrameworkElement.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e); });
            }
            [DispId(284)]
            public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
            {
                if (Event != null) _FrameworkElement.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e); });
            }
            [DispId(285)]
            public void Add_StylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
            {
                // Native pointer registration for StylusDown.
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FrameworkElement, DelphiObject, FunctionPointer);
            }

            [DispId(286)]
            public void Remove_StylusDown(System.IntPtr FunctionPointer)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FrameworkElement, FunctionPointer);
            }

            [DispId(287)]
            public void Add_StylusDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
            {
                // Native object plus Delegate registration for StylusDown.
                ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FrameworkElement, DelphiObject, ADelegate);
            }

            [DispId(288)]
            public void Remove_StylusDown(System.Delegate ADelegate)
            {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FrameworkElement, ADelegate);
            }

            /// <summary>
            /// Stylus-up uses the general StylusEventHandler and StylusEventArgs rather than the
            /// stylus-down types. The KeepHandler type argument and the cast differ from the
            /// members just above for that reason.
            /// </summary>
            [DispId(289)]
            public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
            {
                // Subscribes the adapter to PreviewStylusUp, casting the arguments to VallaRel's
                // StylusEventArgs.
                if (Event != null) _FrameworkElement.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
            [DispId(290)]
            public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
            {
                // Type argument and cast must match Add_PreviewStylusUp so that TakeHandler is
                // given the same description of the adapter.
                if (Event != null) _FrameworkElement.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FrameworkElement, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }
    }
}
