/*
 * Exposes the focus, keyboard, layout and mouse events of the wrapped _BindingNavigator control to
 * COM dispatch callers. Each event gets the same six methods. The first pair builds a wrapper
 * lambda around a managed handler, hands both to the shared ClrEventCallbacks.Instance, and adds
 * or removes whatever delegate that returns. The other two pairs pass a native object and function
 * pointer, or an object and a Delegate, straight to RegisterEventCallBack and
 * UnRegisterEventCallBack. Every call is keyed by the event name string and the control, so each
 * Remove passes the same name and control as its matching Add.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class BindingNavigator : IClrObject
    {
        /// <summary>
        /// Each event takes six consecutive DispId values in a fixed order: managed Add, managed
        /// Remove, pointer Add, pointer Remove, delegate Add, delegate Remove. GotFocus starts at
        /// 426, and event k in this file starts at 426 + 6k. So KeyDown (k = 1) starts at 432, and
        /// Move (k = 17) starts at 528. Dispatch callers reach members by these ids, so renumbering
        /// or reordering changes which method an existing id reaches.
        /// </summary>
        [DispId(426)]
        public void Add_GotFocus(EventHandler Event)
        {
            // A null handler is ignored, so nothing is subscribed and nothing is handed to
            // KeepHandler. The pointer and delegate overloads below have no such check and pass
            // their arguments on as given.
            if (Event != null)
            {
                // The control subscribes KeepHandler's return value, not Event itself. The wrapper
                // lambda calls Event with the sender and args the control raised. The string key
                // is the name the pointer and delegate overloads also use for this event.
                _BindingNavigator.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Remove counterpart of the managed Add above; it takes the next DispId, 427.
        /// </summary>
        [DispId(427)]
        public void Remove_GotFocus(EventHandler Event)
        {
            // Null is ignored here as in Add, so a null remove touches neither the control nor the
            // shared registry.
            if (Event != null)
            {
                // This builds a fresh wrapper lambda. Each call captures Event in a new closure,
                // so this instance is never equal to the one created in Add_GotFocus. Because of
                // that, the -= detaches the earlier subscription only through the delegate
                // TakeHandler returns.
                _BindingNavigator.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Native-callback overload. It does not subscribe to _BindingNavigator.GotFocus itself; it
        /// only records the DelphiObject and FunctionPointer pair in the registry under the event
        /// name and control.
        /// </summary>
        [DispId(428)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer is passed on as a raw IntPtr; this method does no check on it, zero
            // included.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only FunctionPointer is supplied on removal, not the DelphiObject given at registration.
        /// The unregister call therefore names the event, the control and the pointer alone.
        /// </summary>
        [DispId(429)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Same registration path as the pointer overload, but the callback arrives as a Delegate.
        /// Its own DispId, 430, lets a dispatch caller choose this overload by id.
        /// </summary>
        [DispId(430)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _BindingNavigator, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removal by delegate likewise passes only ADelegate, without the DelphiObject that
        /// accompanied it at registration.
        /// </summary>
        [DispId(431)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// KeyDown opens the keyboard events at 432, which is 426 + 6 × 1. The handler type changes
        /// from EventHandler to KeyEventHandler.
        /// </summary>
        [DispId(432)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper forwards the same KeyEventArgs instance the control raised. Setting
                // Handled or SuppressKeyPress in the caller's handler therefore changes the object
                // the control itself inspects.
                _BindingNavigator.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _BindingNavigator, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (KeyEventArgs)e)));
            }
        }
        /// <summary>
        /// Mirror of Add_KeyDown. It passes TakeHandler the same name, control and Event that
        /// Add_KeyDown gave KeepHandler.
        /// </summary>
        [DispId(433)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // As with GotFocus, the new lambda here differs from the subscribed one, so what
                // is removed is decided by TakeHandler's result.
                _BindingNavigator.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _BindingNavigator, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (KeyEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for KeyDown, DispId 434, under the same "KeyDown" key the managed
        /// pair uses.
        /// </summary>
        [DispId(434)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for KeyDown; no object argument is needed, matching the other pointer
        /// removals.
        /// </summary>
        [DispId(435)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for KeyDown at 436, so the managed, pointer and delegate paths all
        /// share one event name key.
        /// </summary>
        [DispId(436)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(437)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// KeyPress takes 438 to 443. Its handler type is KeyPressEventHandler, and the character
        /// typed arrives in the forwarded KeyPressEventArgs.
        /// </summary>
        [DispId(438)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // KeyPressEventArgs is forwarded by reference, so a caller's handler that sets
                // Handled affects the control's own processing of the character.
                _BindingNavigator.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _BindingNavigator, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (KeyPressEventArgs)e)));
            }
        }
        /// <summary>
        /// Unsubscribes through TakeHandler with the KeyPress key. A null Event returns without any
        /// call.
        /// </summary>
        [DispId(439)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _BindingNavigator, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (KeyPressEventArgs)e)));
            }
        }
        /// <summary>
        /// Native pointer path for KeyPress; the registry, not this method, decides how the pointer
        /// is invoked.
        /// </summary>
        [DispId(440)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for KeyPress, identified by name, control and pointer.
        /// </summary>
        [DispId(441)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for KeyPress, DispId 442.
        /// </summary>
        [DispId(442)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(443)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// KeyUp is the fourth event (k = 3), so 426 + 18 gives its first id, 444. It reuses
        /// KeyEventHandler just as KeyDown does.
        /// </summary>
        [DispId(444)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // The KeepHandler type argument, the wrapper and the KeyUp event all use
                // KeyEventHandler, which lets the returned delegate be attached with +=.
                _BindingNavigator.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _BindingNavigator, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (KeyEventArgs)e)));
            }
        }
        /// <summary>
        /// Managed removal for KeyUp at 445, following the fixed add-then-remove order.
        /// </summary>
        [DispId(445)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _BindingNavigator, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (KeyEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for KeyUp at 446.
        /// </summary>
        [DispId(446)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(447)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for KeyUp at 448. Its removal follows at 449.
        /// </summary>
        [DispId(448)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(449)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// Layout covers 450 to 455, and its handler receives LayoutEventArgs.
        /// </summary>
        [DispId(450)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper passes the control's LayoutEventArgs straight through to Event.
                _BindingNavigator.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _BindingNavigator, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (LayoutEventArgs)e)));
            }
        }
        /// <summary>
        /// Layout removal. It passes the same "Layout" key and control as Add_Layout.
        /// </summary>
        [DispId(451)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _BindingNavigator, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (LayoutEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for Layout at 452.
        /// </summary>
        [DispId(452)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for Layout at 453.
        /// </summary>
        [DispId(453)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for Layout at 454.
        /// </summary>
        [DispId(454)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(455)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// Leave returns to the plain EventHandler signature, at ids 456 to 461.
        /// </summary>
        [DispId(456)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // For EventHandler events the wrapper forwards the control's EventArgs object to
                // Event unchanged.
                _BindingNavigator.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Leave removal at 457. A null Event is skipped, as in every managed Remove here.
        /// </summary>
        [DispId(457)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for Leave at 458.
        /// </summary>
        [DispId(458)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(459)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for Leave at 460.
        /// </summary>
        [DispId(460)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(461)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// LostFocus sits at 462 to 467 and uses the same EventHandler shape as GotFocus and Leave.
        /// </summary>
        [DispId(462)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // The subscription pattern is the same as GotFocus, differing only in the event
                // and its string key.
                _BindingNavigator.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// LostFocus removal at 463.
        /// </summary>
        [DispId(463)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for LostFocus at 464.
        /// </summary>
        [DispId(464)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(465)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for LostFocus at 466.
        /// </summary>
        [DispId(466)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(467)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseClick begins the mouse events at 468, which is 426 + 6 × 7. It uses
        /// MouseEventHandler.
        /// </summary>
        [DispId(468)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper forwards the MouseEventArgs unchanged, so the button, click count,
                // location and wheel delta reach Event as the control reported them.
                _BindingNavigator.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// MouseClick removal at 469, built the same way as the other managed removals.
        /// </summary>
        [DispId(469)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseClick at 470.
        /// </summary>
        [DispId(470)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(471)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseClick at 472.
        /// </summary>
        [DispId(472)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(473)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseDoubleClick, at 474 to 479, has the same MouseEventHandler shape as MouseClick but
        /// a separate key and its own subscription.
        /// </summary>
        [DispId(474)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes under "MouseDoubleClick", so it is stored apart from any MouseClick
                // handler even if Event is the same delegate.
                _BindingNavigator.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// MouseDoubleClick removal at 475.
        /// </summary>
        [DispId(475)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseDoubleClick at 476.
        /// </summary>
        [DispId(476)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(477)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseDoubleClick at 478.
        /// </summary>
        [DispId(478)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(479)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseCaptureChanged, at 480 to 485, uses plain EventHandler rather than
        /// MouseEventHandler, so no mouse position reaches the handler.
        /// </summary>
        [DispId(480)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument here is System.EventHandler, matching this event's delegate
                // type.
                _BindingNavigator.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// MouseCaptureChanged removal at 481.
        /// </summary>
        [DispId(481)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseCaptureChanged at 482.
        /// </summary>
        [DispId(482)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(483)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseCaptureChanged at 484.
        /// </summary>
        [DispId(484)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(485)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseDown is the eleventh event (k = 10), so its ids start at 426 + 60 = 486.
        /// </summary>
        [DispId(486)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The MouseEventArgs of the press are forwarded unchanged.
                _BindingNavigator.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// MouseDown removal at 487.
        /// </summary>
        [DispId(487)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseDown at 488.
        /// </summary>
        [DispId(488)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(489)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseDown at 490.
        /// </summary>
        [DispId(490)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(491)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseEnter, at 492 to 497, uses EventHandler.
        /// </summary>
        [DispId(492)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the registry's wrapper for MouseEnter; Event itself is never attached
                // directly.
                _BindingNavigator.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// MouseEnter removal at 493.
        /// </summary>
        [DispId(493)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseEnter at 494.
        /// </summary>
        [DispId(494)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(495)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseEnter at 496.
        /// </summary>
        [DispId(496)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(497)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseLeave occupies 498 to 503.
        /// </summary>
        [DispId(498)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Same EventHandler wrapping as MouseEnter, under its own key.
                _BindingNavigator.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// MouseLeave removal at 499.
        /// </summary>
        [DispId(499)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseLeave at 500.
        /// </summary>
        [DispId(500)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(501)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseLeave at 502.
        /// </summary>
        [DispId(502)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(503)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseHover occupies 504 to 509 and uses EventHandler.
        /// </summary>
        [DispId(504)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper forwards the hover notification with the sender and EventArgs the
                // control supplied.
                _BindingNavigator.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// MouseHover removal at 505.
        /// </summary>
        [DispId(505)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseHover at 506.
        /// </summary>
        [DispId(506)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(507)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseHover at 508.
        /// </summary>
        [DispId(508)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(509)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseMove, at 510 to 515, returns to MouseEventHandler.
        /// </summary>
        [DispId(510)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Each movement the control raises reaches Event through the kept wrapper,
                // carrying the same MouseEventArgs.
                _BindingNavigator.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// MouseMove removal at 511.
        /// </summary>
        [DispId(511)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseMove at 512.
        /// </summary>
        [DispId(512)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(513)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseMove at 514.
        /// </summary>
        [DispId(514)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(515)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseUp occupies 516 to 521.
        /// </summary>
        [DispId(516)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The release's MouseEventArgs, including which button was let go, is forwarded as
                // is.
                _BindingNavigator.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// MouseUp removal at 517.
        /// </summary>
        [DispId(517)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseUp at 518.
        /// </summary>
        [DispId(518)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(519)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseUp at 520.
        /// </summary>
        [DispId(520)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(521)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// MouseWheel is event k = 16, so its ids start at 426 + 96 = 522.
        /// </summary>
        [DispId(522)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The wheel delta travels in the forwarded MouseEventArgs, unchanged by the
                // wrapper.
                _BindingNavigator.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// MouseWheel removal at 523.
        /// </summary>
        [DispId(523)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _BindingNavigator, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for MouseWheel at 524.
        /// </summary>
        [DispId(524)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _BindingNavigator, DelphiObject, FunctionPointer);
        }
        [DispId(525)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _BindingNavigator, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseWheel at 526.
        /// </summary>
        [DispId(526)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _BindingNavigator, DelphiObject, ADelegate);
        }
        [DispId(527)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _BindingNavigator, ADelegate);
        }
        /// <summary>
        /// Move takes the next id in the sequence, 528 (426 + 6 × 17), and uses EventHandler.
        /// </summary>
        [DispId(528)]
        public void Add_Move(EventHandler Event)
        {
            // As in every managed Add here, a null handler returns without touching the control or
            // the registry.
            if (Event != null)
            {
                // Subscribes the delegate KeepHandler returns under the "Move" key, with the
                // wrapper forwarding sender and EventArgs to Event.
                _BindingNavigator.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _BindingNavigator, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
            }
        }
    }
}
