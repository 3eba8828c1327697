/*
 * Lets callers outside the managed side subscribe to and unsubscribe from events of the wrapped
 * `_TreeView` control through methods that each carry a dispatch identifier, numbered from 432 to
 * 537. Most events here get three Add/Remove pairs: one takes a managed handler and wraps it in an
 * anonymous delegate with the Windows Forms signature, one takes a native owner pointer and a
 * function pointer, and one takes a native owner pointer and a delegate. Every pair goes through
 * the shared `ClrEventCallbacks.Instance` registry and passes the event's name string and
 * `_TreeView`. The Remove of each pair passes the same name, and the same handler, pointer or
 * delegate, as its Add, so both calls address the same registry entry. The object keeps no state
 * of its own beyond the control and what the registry holds.
 */
using VallaRel.Windows.Forms;
using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public partial class TreeView : IClrObject
    {
        /// <summary>
        /// Native-side subscription for QueryAccessibilityHelp. No wrapper is built and no null
        /// check is made: the event name, `_TreeView`, the native owner pointer and the delegate go
        /// to the shared registry exactly as received.
        /// </summary>
        [DispId(432)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Takes only the delegate, so the entry to drop is identified by the name string,
        /// `_TreeView` and that delegate. The native owner pointer given to the matching Add is not
        /// passed again here.
        /// </summary>
        [DispId(433)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TreeView, ADelegate);
        }

        /// <summary>
        /// Managed subscription to DoubleClick. Each Add takes an even dispatch identifier and its
        /// matching Remove the next odd one, as 434 and 435 here. A late-bound caller therefore
        /// tells the same-named overloads apart by number. A null handler returns without touching
        /// the control or the registry.
        /// </summary>
        [DispId(434)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler receives the event name, the control, the caller's handler and a
                // freshly built anonymous wrapper, and the delegate it returns is what gets
                // attached. The caller's Event is the one value that Remove_DoubleClick also
                // passes, so it is what links this subscription to its later removal.
                _TreeView.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    // Forwards the sender the control raises, which for a Forms control event is
                    // the control itself. The caller therefore sees `_TreeView` as sender, not
                    // this wrapper object.
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Mirrors Add_DoubleClick. A null handler does nothing; otherwise the delegate obtained
        /// from TakeHandler is detached from `_TreeView.DoubleClick`.
        /// </summary>
        [DispId(435)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper created here is a new closure object and does not compare equal to
                // the wrapper attached earlier. The `-=` therefore removes the earlier
                // subscription only if TakeHandler returns the delegate kept for the same name,
                // control and Event. Detaching a delegate that was never attached leaves the event
                // unchanged and raises no error.
                _TreeView.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Subscription for a native caller: DelphiObject identifies the native owner and
        /// FunctionPointer the routine to run. Both reach the registry as raw IntPtr values,
        /// unconverted, under the key string "DoubleClick".
        /// </summary>
        [DispId(436)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer identifies the entry to remove, so the caller must pass the
        /// same FunctionPointer value it gave to Add_DoubleClick(IntPtr, IntPtr). The owner pointer
        /// is not part of this call.
        /// </summary>
        [DispId(437)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate. Unlike the EventHandler overload, this method has no null
        /// check and builds no wrapper, so nothing here adapts the delegate to the event's
        /// signature.
        /// </summary>
        [DispId(438)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by delegate alone. It pairs with Add_DoubleClick(IntPtr, Delegate) only through
        /// the shared name string and the delegate passed.
        /// </summary>
        [DispId(439)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TreeView, ADelegate);
        }

        /// <summary>
        /// Enter is raised when focus moves into the control. The managed handler is wrapped and
        /// kept exactly as for DoubleClick, with "Enter" as the key string.
        /// </summary>
        [DispId(440)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                // The literal passed here must match the one in Remove_Enter, because that string,
                // not the event member, is what the registry receives as the event's name.
                _TreeView.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches whatever delegate TakeHandler hands back for "Enter", `_TreeView` and Event; a
        /// null handler is ignored.
        /// </summary>
        [DispId(441)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native function-pointer subscription to Enter, handled like Add_DoubleClick(IntPtr,
        /// IntPtr): the pointers are passed through as given.
        /// </summary>
        [DispId(442)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by function pointer only; the value must equal the one registered for "Enter",
        /// or the entry under that name stays in place.
        /// </summary>
        [DispId(443)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for Enter, passed to the registry unwrapped and unchecked.
        /// </summary>
        [DispId(444)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(445)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TreeView, ADelegate);
        }

        /// <summary>
        /// GotFocus and LostFocus are wired the same way as Enter and Leave, but each event has its
        /// own key string, so subscribing to one of them does not subscribe to any other.
        /// </summary>
        [DispId(446)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Calling this twice with the same handler runs `+=` twice, and a multicast event
                // keeps duplicates. The handler then runs twice per focus gain until
                // Remove_GotFocus has been called as many times.
                _TreeView.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(447)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Each `-=` removes at most one matching occurrence, the one added last. For
                // example, a handler added twice and removed once still runs once per GotFocus.
                _TreeView.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for GotFocus, stored under the name "GotFocus".
        /// </summary>
        [DispId(448)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Drops the GotFocus entry registered with this function pointer.
        /// </summary>
        [DispId(449)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for GotFocus, passed through without a wrapper.
        /// </summary>
        [DispId(450)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(451)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TreeView, ADelegate);
        }

        /// <summary>
        /// Managed KeyDown subscription. The wrapper has the System.Windows.Forms.KeyEventHandler
        /// signature, so the caller's handler receives the key code, modifier state and Handled
        /// flag that the control raises with.
        /// </summary>
        [DispId(452)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TreeView, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    // If KeyEventArgs here names the Windows Forms type, the cast is a reference
                    // conversion. The handler then receives the very object the control raised, so
                    // setting Handled or SuppressKeyPress inside it reaches the control's own key
                    // processing.
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Null handlers are ignored. Otherwise this detaches the delegate TakeHandler returns for
        /// "KeyDown", the control and this handler.
        /// </summary>
        [DispId(453)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TreeView, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer variant for KeyDown; the registry receives "KeyDown" together with the
        /// raw owner and routine pointers.
        /// </summary>
        [DispId(454)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(455)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for KeyDown, registered unwrapped.
        /// </summary>
        [DispId(456)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(457)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TreeView, ADelegate);
        }

        /// <summary>
        /// KeyPress delivers the typed character in KeyPressEventArgs rather than a key code. The
        /// wrapper adapts the caller's handler to the Forms KeyPressEventHandler signature.
        /// </summary>
        [DispId(458)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TreeView, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    // Passes the argument through after the cast, in the same way as the KeyDown
                    // wrapper, together with the control as sender.
                    Event(sender, (KeyPressEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Mirrors Add_KeyPress: null is a no-op; otherwise the kept wrapper for "KeyPress" and
        /// this handler is detached.
        /// </summary>
        [DispId(459)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TreeView, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    Event(sender, (KeyPressEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for KeyPress under the key string "KeyPress".
        /// </summary>
        [DispId(460)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(461)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for KeyPress, handed to the registry as is.
        /// </summary>
        [DispId(462)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(463)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TreeView, ADelegate);
        }

        /// <summary>
        /// KeyUp uses the same KeyEventHandler signature as KeyDown but is kept under its own name.
        /// A handler added here is not affected by Remove_KeyDown.
        /// </summary>
        [DispId(464)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TreeView, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches the KeyUp wrapper that TakeHandler returns for this handler; a null handler is
        /// ignored.
        /// </summary>
        [DispId(465)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TreeView, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for KeyUp.
        /// </summary>
        [DispId(466)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(467)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for KeyUp, no wrapper built.
        /// </summary>
        [DispId(468)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(469)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TreeView, ADelegate);
        }

        /// <summary>
        /// Layout subscription. The LayoutEventArgs forwarded to the handler name the affected
        /// control and property that started the layout pass.
        /// </summary>
        [DispId(470)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TreeView, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event(sender, (LayoutEventArgs)e);
                });
            }
        }

        [DispId(471)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // Removal relies on TakeHandler returning the wrapper kept for "Layout",
                // `_TreeView` and Event, for the reason given at Remove_DoubleClick.
                _TreeView.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TreeView, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event(sender, (LayoutEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for Layout, stored under "Layout".
        /// </summary>
        [DispId(472)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(473)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for Layout, passed through unchanged.
        /// </summary>
        [DispId(474)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(475)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TreeView, ADelegate);
        }

        /// <summary>
        /// Leave is raised when focus moves out of the control. It is the counterpart of Enter and
        /// is wrapped the same way under the key "Leave".
        /// </summary>
        [DispId(476)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(477)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept Leave wrapper for this handler; a null handler skips the call.
                _TreeView.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for Leave.
        /// </summary>
        [DispId(478)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(479)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for Leave.
        /// </summary>
        [DispId(480)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(481)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TreeView, ADelegate);
        }

        /// <summary>
        /// LostFocus subscription, wrapped like GotFocus under its own key string "LostFocus".
        /// </summary>
        [DispId(482)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(483)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // The `-=` takes off one occurrence of the returned delegate, so each earlier
                // Add_LostFocus with this handler needs its own removal.
                _TreeView.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for LostFocus.
        /// </summary>
        [DispId(484)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(485)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for LostFocus.
        /// </summary>
        [DispId(486)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(487)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseClick wrappers use the Forms MouseEventHandler signature. The handler receives the
        /// button, click count, cursor position relative to the control and wheel delta.
        /// </summary>
        [DispId(488)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [DispId(489)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Mirrors Add_MouseClick; the delegate detached is the one TakeHandler returns for
                // "MouseClick", the control and Event.
                _TreeView.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseClick.
        /// </summary>
        [DispId(490)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(491)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for MouseClick.
        /// </summary>
        [DispId(492)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(493)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TreeView, ADelegate);
        }

        /// <summary>
        /// Kept under "MouseDoubleClick", a key separate from "DoubleClick". The two subscriptions
        /// are added and removed independently, and this one receives mouse details while
        /// DoubleClick receives plain event arguments.
        /// </summary>
        [DispId(494)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [DispId(495)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Null handlers are ignored. Otherwise this detaches the MouseDoubleClick wrapper
                // that TakeHandler returns.
                _TreeView.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseDoubleClick.
        /// </summary>
        [DispId(496)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(497)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for MouseDoubleClick.
        /// </summary>
        [DispId(498)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(499)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged uses System.EventHandler, so the wrapper passes plain event
        /// arguments with no button or position.
        /// </summary>
        [DispId(500)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(501)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept MouseCaptureChanged wrapper for this handler.
                _TreeView.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseCaptureChanged.
        /// </summary>
        [DispId(502)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(503)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for MouseCaptureChanged.
        /// </summary>
        [DispId(504)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(505)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseDown subscription with the MouseEventHandler signature; the arguments report the
        /// pressed button and its position.
        /// </summary>
        [DispId(506)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [DispId(507)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Removal by the same handler instance that was added, returned through
                // TakeHandler under "MouseDown".
                _TreeView.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseDown.
        /// </summary>
        [DispId(508)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(509)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for MouseDown.
        /// </summary>
        [DispId(510)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(511)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseEnter, MouseLeave and MouseHover use System.EventHandler, so their wrappers carry
        /// no pointer position.
        /// </summary>
        [DispId(512)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(513)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept MouseEnter wrapper; a null handler is ignored.
                _TreeView.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseEnter.
        /// </summary>
        [DispId(514)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(515)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TreeView, FunctionPointer);
        }

        [DispId(516)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(517)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseLeave subscription, wrapped like MouseEnter under the key "MouseLeave".
        /// </summary>
        [DispId(518)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(519)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseLeave.
        /// </summary>
        [DispId(520)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(521)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TreeView, FunctionPointer);
        }

        [DispId(522)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(523)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseHover subscription under the key "MouseHover", with plain event arguments.
        /// </summary>
        [DispId(524)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(525)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _TreeView, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseHover.
        /// </summary>
        [DispId(526)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(527)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TreeView, FunctionPointer);
        }

        [DispId(528)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(529)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TreeView, ADelegate);
        }

        /// <summary>
        /// MouseMove is raised repeatedly while the pointer moves over the control. Each raise runs
        /// the wrapper and the caller's handler on the thread processing the control's messages, so
        /// time spent in the handler delays that processing.
        /// </summary>
        [DispId(530)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [DispId(531)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept MouseMove wrapper for this handler.
                _TreeView.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer pair for MouseMove.
        /// </summary>
        [DispId(532)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(533)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Native owner plus delegate for MouseMove.
        /// </summary>
        [DispId(534)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(535)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TreeView, ADelegate);
        }

        /// <summary>
        /// Managed MouseUp subscription, built as for MouseDown under the key "MouseUp"; a null
        /// handler is ignored.
        /// </summary>
        [DispId(536)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches from `_TreeView.MouseUp` the delegate that TakeHandler returns for "MouseUp",
        /// `_TreeView` and Event, the same three values Add_MouseUp passed to KeepHandler.
        /// </summary>
        [DispId(537)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _TreeView.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TreeView, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }
    }
}
