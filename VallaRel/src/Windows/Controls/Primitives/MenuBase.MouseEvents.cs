/*
 * Exposes the menu's WPF mouse events to a COM caller through add and remove methods with fixed
 * DispIds, so a host can subscribe without using WPF types. Each event comes in three forms: a
 * VallaRel handler, a DelphiObject paired with a raw FunctionPointer, and a DelphiObject paired
 * with a Delegate. The handler form wraps the host handler in a lambda that converts WPF's args
 * before calling it. That form attaches to _MenuBase itself with += and -=, using
 * ClrEventCallbacks.Instance.KeepHandler to store the wrapper and TakeHandler to get it back. The
 * pointer and Delegate forms only call RegisterEventCallBack and UnRegisterEventCallBack on the
 * same singleton, passing the event name and _MenuBase.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls.Primitives
{
    public partial class MenuBase : IClrObject
    {
        /// <summary>
        /// Same-named overloads can only be told apart by a COM caller through these ids. They rise
        /// by one per method, and a full event group takes six ids in a row, as
        /// PreviewMouseLeftButtonDown does at 222 to 227: handler add, handler remove, pointer add,
        /// pointer remove, Delegate add, Delegate remove. Renumbering one breaks any caller that
        /// binds to that id.
        /// </summary>
        [DispId(217)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler makes the whole call a no-op: no wrapper is built, ClrEventCallbacks
            // is not asked for anything and the WPF event is left as it was.
            if(Event != null)
            {
                // WPF raises its own MouseButtonEventArgs. The lambda casts it to the VallaRel
                // args type, so the host handler only ever sees the bridge's type.
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    // sender is passed on unchanged, so the host receives the WPF object the
                    // handler is attached to, _MenuBase, rather than this bridge object.
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // This lambda is a new closure object, so it never equals the wrapper attached by
                // the matching add, and -= with it alone would detach nothing. What is detached is
                // whatever TakeHandler returns for the name, _MenuBase and Event. So the removal
                // can only undo the earlier add if the same Event instance is passed here and
                // TakeHandler hands back the stored wrapper.
                _MenuBase.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _MenuBase, Event, InternalHandler);
            }
        }

        /// <summary>
        /// Pointer form, for callers that pass a raw FunctionPointer instead of a .NET delegate.
        /// DelphiObject and FunctionPointer go to the registry with the event name and _MenuBase.
        /// No += appears here, so attaching to the WPF event is left to ClrEventCallbacks.
        /// </summary>
        [DispId(218)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer remove takes no DelphiObject, so the event name, _MenuBase and
        /// FunctionPointer are all it has to identify the entry made by the pointer add.
        /// </summary>
        [DispId(219)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// Delegate form: the host supplies a Delegate object instead of a raw pointer. It is
        /// registered under the same name and target as the pointer form and is undone by the
        /// Delegate overload of Remove_MouseUp.
        /// </summary>
        [DispId(220)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Like the pointer remove, this passes no DelphiObject. The Delegate, the name MouseUp and
        /// _MenuBase are what identify the registration to drop.
        /// </summary>
        [DispId(221)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MenuBase, ADelegate);
        }

        /// <summary>
        /// WPF raises this tunnelling event from the root down to the source, before
        /// MouseLeftButtonDown bubbles back up. A handler added here sees the left press first. If
        /// it marks the shared args as handled, handlers on the bubbling event added with += do not
        /// run.
        /// </summary>
        [DispId(222)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // What gets attached is KeepHandler's return value, not InternalHandler itself.
                // The matching remove detaches TakeHandler's return for the same name, _MenuBase
                // and Event, and the two must be the same instance for -= to find it.
                _MenuBase.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        /// <summary>
        /// Mirror of the add above; the host must pass the same handler instance it added, since a
        /// new wrapper is built here and only the Event reference links the two calls.
        /// </summary>
        [DispId(223)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        /// <summary>
        /// The string passed here must match the one in the pointer remove below exactly, since the
        /// name and _MenuBase are the only values both calls share besides the pointer.
        /// </summary>
        [DispId(224)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(225)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _MenuBase, FunctionPointer);
        }

        [DispId(226)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(227)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _MenuBase, ADelegate);
        }

        /// <summary>
        /// The bubbling counterpart of PreviewMouseLeftButtonDown. WPF raises it after the preview
        /// pass, and a handler attached with += runs only if no earlier handler on the route marked
        /// the args handled.
        /// </summary>
        [DispId(228)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // Each call builds a fresh wrapper. Two adds of the same Event therefore each
                // attach whatever KeepHandler returns, and the WPF event then holds two entries.
                _MenuBase.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(229)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // The type argument must be the WPF event's delegate type, MouseButtonEventHandler
                // here, because the returned value is used directly with -= on that event.
                _MenuBase.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(230)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The literal name is the only value that tells the registry which of the menu's
            // events this is. It is spelled exactly as the WPF event and as in the matching
            // remove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(231)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _MenuBase, FunctionPointer);
        }

        [DispId(232)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(233)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Tunnelling release of the left button, raised before MouseLeftButtonUp. It uses the same
        /// MouseButtonEventArgs conversion as the press events.
        /// </summary>
        [DispId(234)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // The add and the remove in this group pass the same literal. A spelling change in
                // only one would make TakeHandler look under a different name from KeepHandler.
                _MenuBase.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(235)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // The stored wrapper is found by the name, _MenuBase and Event; the closure built
                // just above only supplies a value of the right delegate type to the call.
                _MenuBase.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(236)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(237)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            // Removes the pointer registration made by the pointer add for
            // PreviewMouseLeftButtonUp. A pointer registered under another event name is not
            // matched here, because the name is part of the call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _MenuBase, FunctionPointer);
        }

        [DispId(238)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(239)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Bubbling release of the left button, raised after PreviewMouseLeftButtonUp for the same
        /// click unless the args were marked handled on the way down.
        /// </summary>
        [DispId(240)]
        public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(241)]
        public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        /// <summary>
        /// Pointer and Delegate registrations for MouseLeftButtonUp are separate from any VallaRel
        /// handler added above. Each must be removed through its own overload.
        /// </summary>
        [DispId(242)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(243)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _MenuBase, FunctionPointer);
        }

        [DispId(244)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(245)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Right-button events use the same WPF MouseButtonEventArgs type as the left-button ones.
        /// The same handler type and cast serve both, and ChangedButton in the args tells the
        /// buttons apart.
        /// </summary>
        [DispId(246)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // The type argument is still MouseButtonEventHandler, matching the WPF delegate
                // type of PreviewMouseRightButtonDown.
                _MenuBase.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(247)]
        public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        /// <summary>
        /// Same pointer registration as the left-button groups, keyed by the right-button preview
        /// name and _MenuBase.
        /// </summary>
        [DispId(248)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(249)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _MenuBase, FunctionPointer);
        }

        [DispId(250)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(251)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Bubbling right press, raised after PreviewMouseRightButtonDown on the same route.
        /// </summary>
        [DispId(252)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(253)]
        public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                // As in every handler remove here, the fresh lambda is never the thing detached.
                // -= only removes a wrapper if TakeHandler returns the instance attached earlier
                // for this Event.
                _MenuBase.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(254)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(255)]
        public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _MenuBase, FunctionPointer);
        }

        [DispId(256)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(257)]
        public void Remove_MouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Tunnelling right release, raised before MouseRightButtonUp.
        /// </summary>
        [DispId(258)]
        public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(259)]
        public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(260)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(261)]
        public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _MenuBase, FunctionPointer);
        }

        [DispId(262)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(263)]
        public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Bubbling right release; the last of the button events before the move, wheel and enter
        /// or leave groups.
        /// </summary>
        [DispId(264)]
        public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(265)]
        public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                };
                _MenuBase.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(266)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(267)]
        public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _MenuBase, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for MouseRightButtonUp. DelphiObject and ADelegate are both handed to the
        /// registry, and only ADelegate is passed back when removing.
        /// </summary>
        [DispId(268)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(269)]
        public void Remove_MouseRightButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Move events carry WPF MouseEventArgs, which has no button data. This group therefore
        /// uses MouseEventHandler_Input and MouseEventArgs_Input instead of the button types.
        /// </summary>
        [DispId(270)]
        public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                // The wrapper runs and converts the args on every move WPF reports, so its cost is
                // paid per mouse movement while the handler stays attached.
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                // KeepHandler's type argument switches to MouseEventHandler so that its return can
                // be added to PreviewMouseMove, whose WPF delegate is of that type.
                _MenuBase.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(271)]
        public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                _MenuBase.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(272)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(273)]
        public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _MenuBase, FunctionPointer);
        }

        [DispId(274)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(275)]
        public void Remove_PreviewMouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Bubbling move, raised after PreviewMouseMove for each movement over the menu or its
        /// content.
        /// </summary>
        [DispId(276)]
        public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                _MenuBase.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(277)]
        public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                // Removal uses the same MouseEventHandler type argument as the add. A different
                // type argument here would not compile against MouseMove's -=.
                _MenuBase.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(278)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(279)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MenuBase, FunctionPointer);
        }

        [DispId(280)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(281)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Wheel events use their own args type, which carries the wheel delta. The cast targets
        /// the VallaRel wheel args for that reason.
        /// </summary>
        [DispId(282)]
        public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseWheelEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                };
                // Its return is added to PreviewMouseWheel, so the type argument must be
                // MouseWheelEventHandler, the WPF wheel delegate type, not the button or move
                // handler types used above.
                _MenuBase.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(283)]
        public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseWheelEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                };
                // Detaches TakeHandler's stored wheel wrapper for this Event; the same Event
                // instance given to Add_PreviewMouseWheel must be passed for the lookup to match.
                _MenuBase.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(284)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(285)]
        public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _MenuBase, FunctionPointer);
        }

        [DispId(286)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(287)]
        public void Remove_PreviewMouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Bubbling wheel event, raised after PreviewMouseWheel with the same wheel args type and
        /// conversion.
        /// </summary>
        [DispId(288)]
        public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseWheelEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                };
                _MenuBase.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(289)]
        public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseWheelEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                };
                _MenuBase.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(290)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseWheel; like the other pointer adds it attaches nothing
            // to _MenuBase directly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(291)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MenuBase, FunctionPointer);
        }

        [DispId(292)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(293)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MenuBase, ADelegate);
        }

        /// <summary>
        /// In WPF, MouseEnter and MouseLeave are direct events raised only on the element itself,
        /// with no tunnelling or bubbling pass. That is why no Preview group exists for them here.
        /// They use the plain mouse args types, like the move events.
        /// </summary>
        [DispId(294)]
        public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                // Attaches KeepHandler's return, of type MouseEventHandler, to MouseEnter,
                // following the same store-then-attach order as the other handler adds.
                _MenuBase.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(295)]
        public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                // Removal looks up the wrapper stored by Add_MouseEnter under the name MouseEnter,
                // _MenuBase and Event.
                _MenuBase.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(296)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(297)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MenuBase, FunctionPointer);
        }

        [DispId(298)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MenuBase, DelphiObject, ADelegate);
        }

        [DispId(299)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MenuBase, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer leaves the menu's bounds. It pairs with MouseEnter but is
        /// registered under its own name, so each needs its own add and remove.
        /// </summary>
        [DispId(300)]
        public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                _MenuBase.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _MenuBase, Event, InternalHandler);
            }
        }

        [DispId(301)]
        public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                System.Windows.Input.MouseEventHandler InternalHandler = (sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                };
                // The handler given here must be the same instance passed to Add_MouseLeave for
                // TakeHandler to return the stored wrapper.
                _MenuBase.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _MenuBase, Event, InternalHandler);
            }
        }

        /// <summary>
        /// Records DelphiObject and FunctionPointer under MouseLeave and _MenuBase in the shared
        /// registry. As with every pointer add here, any hookup to the WPF event happens inside
        /// ClrEventCallbacks.
        /// </summary>
        [DispId(302)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MenuBase, DelphiObject, FunctionPointer);
        }
    }
}
