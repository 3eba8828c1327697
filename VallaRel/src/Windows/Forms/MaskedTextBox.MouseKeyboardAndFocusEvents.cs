/*
 * Exposes the events of the wrapped _MaskedTextBox control to outside callers as Add_ and Remove_
 * methods, one set of six per event, covering Enter, GotFocus, the key events, Layout, Leave,
 * LostFocus and the mouse events. Each event can be reached in three ways. A managed handler is
 * wrapped in a forwarding lambda, then attached with += or detached with -= using what
 * ClrEventCallbacks.Instance.KeepHandler or TakeHandler returns. A native
 * object-and-function-pointer pair, or an object-and-Delegate pair, is passed straight to
 * RegisterEventCallBack or UnRegisterEventCallBack. Every call names the event by a string and
 * passes the same control, and these two values are what link an Add to its Remove.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class MaskedTextBox : IClrObject
    {
        /// <summary>
        /// Each overload has its own DispId. The numbers run in one unbroken sequence from 426 here
        /// to 527 at the end of the file. This lets a COM client reach the three Add_Enter forms
        /// separately even though they share a name. Changing or reusing a number changes which
        /// method existing callers invoke.
        /// </summary>
        [DispId(426)]
        public void Add_Enter(EventHandler Event)
        {
            // A null handler is ignored: no wrapper is built, nothing is attached to Enter, and no
            // error is raised.
            if (Event != null)
            {
                // The lambda captures Event and is converted to System.EventHandler. It is passed
                // to KeepHandler with the name "Enter" and the control, and the value KeepHandler
                // returns is what += attaches. The type argument must be the event's own delegate
                // type, or the += does not compile.
                _MaskedTextBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _MaskedTextBox, Event, (sender, e) =>
                {
                    // Sender and event arguments pass through unchanged, so the caller's handler
                    // sees the control that raised Enter as sender, not this wrapper.
                    Event(sender, e);
                });
            }
        }

        [DispId(427)]
        public void Remove_Enter(EventHandler Event)
        {
            // Same null guard as Add_Enter: passing null to Remove does nothing, rather than
            // throwing.
            if (Event != null)
            {
                // This lambda is a new delegate instance, different from the one built in
                // Add_Enter. A -= removes only a delegate equal to one already attached and does
                // nothing otherwise. So the detach depends entirely on what TakeHandler returns
                // for "Enter", this control and the caller's Event. The name and handler must
                // match those given to Add_Enter.
                _MaskedTextBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Native form. DelphiObject and FunctionPointer are passed on as given, together with the
        /// event name and the control. This method checks neither value for zero and uses no +=
        /// itself, so attaching is left to RegisterEventCallBack.
        /// </summary>
        [DispId(428)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(429)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed, not the DelphiObject. The pointer, "Enter" and
            // the control are therefore the only values available to pick which native callback is
            // dropped.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _MaskedTextBox, FunctionPointer);
        }

        /// <summary>
        /// Parallel to the pointer form, but the caller supplies a Delegate of any type instead of
        /// a raw address. It goes to RegisterEventCallBack unchanged, with no check here that it
        /// matches System.EventHandler.
        /// </summary>
        [DispId(430)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(431)]
        public void Remove_Enter(Delegate ADelegate)
        {
            // Mirrors Remove_Enter(IntPtr). The only identifying values passed on are the
            // Delegate, the name "Enter" and the control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// GotFocus follows the same six-method pattern as Enter, with DispIds 432 to 437 and
        /// "GotFocus" as the name string. It is a separate event from Enter, so a handler added
        /// through Add_Enter is not attached here and is removed only through Remove_Enter.
        /// </summary>
        [DispId(432)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(433)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Same pairing rule as Remove_Enter: "GotFocus" and the handler must match the
                // Add_GotFocus call, since the freshly built lambda alone would never equal the
                // attached one.
                _MaskedTextBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(434)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(435)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _MaskedTextBox, FunctionPointer);
        }

        [DispId(436)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(437)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// KeyDown uses KeyEventHandler. The KeyEventArgs object raised by the control is forwarded
        /// by reference, not copied. If the caller's handler sets Handled or SuppressKeyPress, the
        /// change is on the same object the control holds after the handler returns.
        /// </summary>
        [DispId(438)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(439)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // The string "KeyDown" and the handler must be the same as in Add_KeyDown. A
                // different spelling gives TakeHandler a different name than KeepHandler received,
                // so the wrapper stays attached.
                _MaskedTextBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(440)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native callback for KeyDown is registered under the name "KeyDown". Its
            // signature has to suit KeyEventArgs, but nothing in this method checks that.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(441)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MaskedTextBox, FunctionPointer);
        }

        [DispId(442)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(443)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// KeyPress has its own delegate type, KeyPressEventHandler, used as the type argument for
        /// both KeepHandler and TakeHandler. Its KeyPressEventArgs carries a character rather than
        /// a key code. Changes a handler makes to KeyChar or Handled land on the shared args
        /// object.
        /// </summary>
        [DispId(444)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(445)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(446)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same pass-through as the other native overloads, keyed by "KeyPress". The
            // DelphiObject is kept only in the call to RegisterEventCallBack, not in any field of
            // this class.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(447)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _MaskedTextBox, FunctionPointer);
        }

        [DispId(448)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(449)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// KeyUp reuses KeyEventHandler like KeyDown, but the name passed is "KeyUp". Calls for the
        /// two events therefore reach ClrEventCallbacks under different names even when the handler
        /// is the same one, and each needs its own Remove.
        /// </summary>
        [DispId(450)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(451)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(452)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // For the key events, each of the three kinds of Add has a matching Remove with the
            // next DispId. Here 452 registers and 453 unregisters the native KeyUp callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(453)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MaskedTextBox, FunctionPointer);
        }

        [DispId(454)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(455)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// Layout uses LayoutEventHandler. The caller's handler runs inside the control's layout
        /// pass, and the LayoutEventArgs, with its affected control and property, is forwarded
        /// unchanged.
        /// </summary>
        [DispId(456)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(457)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // Detaching Layout follows the same rule as the other managed Removes: the name
                // "Layout" and the same Event instance given to Add_Layout.
                _MaskedTextBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(458)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(459)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _MaskedTextBox, FunctionPointer);
        }

        [DispId(460)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(461)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// Leave, with DispIds 462 to 467, is the counterpart of Enter and uses plain
        /// System.EventHandler. Enter and Leave handlers are stored under different names, so
        /// adding one does not affect the other.
        /// </summary>
        [DispId(462)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(463)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(464)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Passes the Leave native callback through with its owner object. Registering the same
            // pointer twice is not guarded against here; any such check would belong to
            // RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(465)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _MaskedTextBox, FunctionPointer);
        }

        [DispId(466)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(467)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// LostFocus, with DispIds 468 to 473, is the counterpart of GotFocus and uses
        /// System.EventHandler. As with every managed Add here, the forwarding lambda adds one
        /// extra delegate call between the control and the caller's handler.
        /// </summary>
        [DispId(468)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(469)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(470)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(471)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            // Removal of the LostFocus native callback is keyed by the pointer alone, as in the
            // other pointer-based Removes.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _MaskedTextBox, FunctionPointer);
        }

        [DispId(472)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(473)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick uses MouseEventHandler. The forwarded MouseEventArgs gives the button,
        /// click count and location relative to the control, without change.
        /// </summary>
        [DispId(474)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(475)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Same detach rule: the type argument must again be MouseEventHandler, matching
                // the event, and the handler must be the one given to Add_MouseDoubleClick.
                _MaskedTextBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(476)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(477)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _MaskedTextBox, FunctionPointer);
        }

        [DispId(478)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(479)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged uses plain System.EventHandler despite being a mouse event. Its type
        /// argument is System.EventHandler and the forwarded args carry no position or button.
        /// </summary>
        [DispId(480)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(481)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(482)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pass-through registration for MouseCaptureChanged. This method does not check the
            // delegate signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(483)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _MaskedTextBox, FunctionPointer);
        }

        [DispId(484)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(485)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseDown, with DispIds 486 to 491, uses MouseEventHandler like MouseDoubleClick. Button
        /// and location come from the forwarded MouseEventArgs.
        /// </summary>
        [DispId(486)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(487)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(488)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native MouseDown callback is registered under the name "MouseDown". Any mismatch
            // with the name later given to Remove_MouseDown would leave it registered.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(489)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _MaskedTextBox, FunctionPointer);
        }

        [DispId(490)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(491)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseEnter, MouseLeave and MouseHover all use System.EventHandler. The forwarded args
        /// therefore hold no cursor position, and a handler needing it has to read it another way.
        /// </summary>
        [DispId(492)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(493)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(494)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(495)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MaskedTextBox, FunctionPointer);
        }

        [DispId(496)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(497)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseLeave, with DispIds 498 to 503, is stored under its own name, separate from
        /// MouseEnter. Adding a handler to one does not attach it to the other.
        /// </summary>
        [DispId(498)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(499)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(500)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(501)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MaskedTextBox, FunctionPointer);
        }

        [DispId(502)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(503)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseHover, with DispIds 504 to 509, follows the same pattern. Its three Adds and three
        /// Removes use only the name "MouseHover" and the control to tell them apart from the other
        /// mouse events.
        /// </summary>
        [DispId(504)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(505)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(506)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(507)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _MaskedTextBox, FunctionPointer);
        }

        [DispId(508)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(509)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseMove uses MouseEventHandler and can fire many times as the pointer moves. Each
        /// firing goes through the forwarding lambda, so the caller's handler is reached by one
        /// extra delegate call per move.
        /// </summary>
        [DispId(510)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(511)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // A wrong or missing Remove here leaves the forwarding lambda attached. It then
                // keeps being called on every move until it is detached with the matching name and
                // handler.
                _MaskedTextBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(512)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(513)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MaskedTextBox, FunctionPointer);
        }

        [DispId(514)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(515)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseUp, with DispIds 516 to 521, forwards MouseEventArgs unchanged. A handler attached
        /// to MouseDown is not attached here; each must be added and removed separately.
        /// </summary>
        [DispId(516)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(517)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(518)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pass-through registration for the native MouseUp callback, with no zero check on
            // either pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(519)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MaskedTextBox, FunctionPointer);
        }

        [DispId(520)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(521)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MaskedTextBox, ADelegate);
        }

        /// <summary>
        /// MouseWheel also uses MouseEventHandler. The forwarded MouseEventArgs carries the wheel
        /// movement in Delta, whose sign gives the direction. Its DispIds, 522 to 527, end the
        /// numbered run begun at 426 in this file.
        /// </summary>
        [DispId(522)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(523)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // As with every managed Remove, the lambda built here is not itself the one that
                // was attached. The detach relies on TakeHandler's result for "MouseWheel", this
                // control and Event.
                _MaskedTextBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(524)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MaskedTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(525)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MaskedTextBox, FunctionPointer);
        }

        [DispId(526)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MaskedTextBox, DelphiObject, ADelegate);
        }

        [DispId(527)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            // Last of the Delegate-based Removes. Like the others it passes only the Delegate, the
            // name and the control to UnRegisterEventCallBack.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MaskedTextBox, ADelegate);
        }
    }
}
