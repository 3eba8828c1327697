/*
 * Lets COM callers attach handlers to and detach them from the focus, mouse, move, key-preview,
 * resize, system-colour, parent and disposal events of the wrapped _ToolStripDropDownMenu; layout
 * only has a removal method here. Handlers arrive in three forms. A managed WinForms handler is
 * wrapped in a forwarding lambda, passed through ClrEventCallbacks.Instance.KeepHandler and
 * attached to the control's event, then detached through TakeHandler. A DelphiObject with a
 * function pointer, or a DelphiObject with a Delegate, is passed to RegisterEventCallBack and
 * undone with UnRegisterEventCallBack. Every call goes through the shared
 * ClrEventCallbacks.Instance with a string event name and the wrapped control, so an add and its
 * matching remove must use the same name string.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;



namespace VallaRel.Windows.Forms
{
    public partial class ToolStripDropDownMenu : IClrObject
    {
        /// <summary>
        /// Layout appears here only as this Delegate-based removal, with DispId 508.
        /// UnRegisterEventCallBack receives only the "Layout" name, the wrapped control and the
        /// Delegate, so any DelphiObject given when the callback was registered plays no part in
        /// removing it.
        /// </summary>
        [DispId(508)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// From here on, each event gets a run of consecutive DispIds in a fixed order: managed
        /// add, managed remove, pointer add, pointer remove, Delegate add, Delegate remove.
        /// LostFocus takes 509 to 514. COM clients that bind by DispId call through these numbers,
        /// so changing or reusing one points an existing caller at a different method.
        /// </summary>
        [DispId(509)]
        public void Add_LostFocus(EventHandler Event)
        {
            // A null handler returns at once, so nothing is passed to ClrEventCallbacks and
            // nothing is attached to the control. Remove_LostFocus has the same guard, so a null
            // add and a null remove are both no-ops.
            if (Event == null)
                return;
            // KeepHandler receives the event name, the control, the caller's handler and a freshly
            // built forwarding lambda. Whatever EventHandler it returns is what gets subscribed to
            // LostFocus, so the control's event holds that returned delegate rather than Event
            // itself.
            _ToolStripDropDownMenu.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                // The lambda captures Event and forwards sender and e unchanged. While the wrapper
                // stays subscribed, the control's event list keeps the caller's handler reachable
                // through this closure.
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// This lambda is a separate method from the one written in Add_LostFocus, so it never
        /// compares equal to that wrapper. The `-=` can only detach the earlier wrapper if
        /// TakeHandler returns the delegate kept for this name, control and handler.
        /// </summary>
        [DispId(510)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event == null)
                return;
            // The name string passed to TakeHandler must match the one given to KeepHandler in
            // Add_LostFocus exactly, because the name is one of the values both calls receive.
            _ToolStripDropDownMenu.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// The pointer form does not touch the control's LostFocus event here. The DelphiObject and
        /// FunctionPointer go straight to RegisterEventCallBack, with no null or zero check on
        /// either.
        /// </summary>
        [DispId(511)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by pointer takes no DelphiObject. This call can only refer to the registration
        /// through the "LostFocus" name, the control and the same FunctionPointer value that
        /// Add_LostFocus received.
        /// </summary>
        [DispId(512)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        /// <summary>
        /// This is the same registration path as the pointer overload, with a managed Delegate in
        /// place of the function pointer. The parameter is typed only as Delegate, so nothing here
        /// checks that its signature suits an EventHandler event.
        /// </summary>
        [DispId(513)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This pairs with the Delegate overload of Add_LostFocus and passes no DelphiObject, so
        /// the Delegate given here is the only argument that tells one registration on this event
        /// from another.
        /// </summary>
        [DispId(514)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseClick takes DispIds 515 to 520 and uses MouseEventHandler. Because of that,
        /// KeepHandler is instantiated for that type, and the cast in front of the lambda makes e a
        /// MouseEventArgs, which carries the button, click count and position.
        /// </summary>
        [DispId(515)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // A null MouseEventHandler is dropped here rather than stored, the same rule used for
            // every managed overload in this class.
            if (Event == null)
                return;
            // The returned MouseEventHandler is the delegate that is actually subscribed. Keeping
            // the generic argument in step with the event's delegate type is what lets the `+=`
            // compile.
            _ToolStripDropDownMenu.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// Removal mirrors Add_MouseClick step for step. Only the delegate returned by TakeHandler
        /// is unsubscribed; the new lambda built on this line is just an argument to that call.
        /// </summary>
        [DispId(516)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            // If TakeHandler returns a delegate that is not subscribed to MouseClick, the `-=`
            // leaves the event's handler list unchanged, because WinForms event removal of an
            // absent delegate has no effect.
            _ToolStripDropDownMenu.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// The native-pointer registration for MouseClick uses the same "MouseClick" key as the
        /// managed pair. Registrations made here and in Add_MouseClick(MouseEventHandler) therefore
        /// share a name but go through different ClrEventCallbacks methods.
        /// </summary>
        [DispId(517)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(518)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        /// <summary>
        /// The Delegate overload for MouseClick, DispId 519, passes the DelphiObject along with the
        /// Delegate. Its counterpart, Remove_MouseClick(Delegate) at 520, passes only the Delegate.
        /// </summary>
        [DispId(519)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(520)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick takes DispIds 521 to 526. Its structure is the same as MouseClick, and
        /// it also forwards MouseEventArgs through a MouseEventHandler wrapper.
        /// </summary>
        [DispId(521)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// The "MouseDoubleClick" string must stay identical between this method and
        /// Add_MouseDoubleClick. A mismatch would hand TakeHandler a name that KeepHandler never
        /// saw for this handler.
        /// </summary>
        [DispId(522)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// The pointer add for MouseDoubleClick (DispId 523) and the pointer remove (524) must
        /// receive the same FunctionPointer value for the removal to refer to this registration.
        /// </summary>
        [DispId(523)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(524)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(525)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(526)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged takes DispIds 527 to 532 and uses plain EventHandler, so its
        /// forwarding lambda receives only EventArgs and no mouse data.
        /// </summary>
        [DispId(527)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// Same removal pattern as the other managed handlers: the `-=` detaches whatever
        /// TakeHandler returns for "MouseCaptureChanged", this control and Event.
        /// </summary>
        [DispId(528)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// The pointer registration for MouseCaptureChanged is passed straight to
        /// RegisterEventCallBack without touching the control's event here.
        /// </summary>
        [DispId(529)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(530)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(531)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(532)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseDown takes DispIds 533 to 538 and forwards MouseEventArgs. Mouse handlers share
        /// MouseEventHandler, and only the event name string and the control event subscribed
        /// differ between them.
        /// </summary>
        [DispId(533)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// Removing MouseDown relies on TakeHandler returning the wrapper that Add_MouseDown
        /// attached. Calling this twice for the same handler makes a second TakeHandler call with
        /// identical arguments.
        /// </summary>
        [DispId(534)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// The native registration for MouseDown. It has no null guard, unlike the managed
        /// overload, so zero pointers are passed on unchanged.
        /// </summary>
        [DispId(535)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(536)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(537)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(538)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseEnter takes DispIds 539 to 544 and forwards plain EventArgs through an EventHandler
        /// wrapper.
        /// </summary>
        [DispId(539)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// This is the managed removal for MouseEnter. A null handler returns before TakeHandler is
        /// reached.
        /// </summary>
        [DispId(540)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(541)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(542)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(543)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(544)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseLeave takes DispIds 545 to 550. Each of its six methods passes the same
        /// "MouseLeave" string to ClrEventCallbacks.
        /// </summary>
        [DispId(545)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// This detaches the MouseLeave wrapper returned by TakeHandler. The lambda constructed
        /// here differs from the attached one, so the returned delegate is what matters.
        /// </summary>
        [DispId(546)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(547)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(548)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(549)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(550)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseHover takes DispIds 551 to 556 and forwards plain EventArgs.
        /// </summary>
        [DispId(551)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(552)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// The pointer registration for MouseHover, DispId 553. It undoes through
        /// Remove_MouseHover(IntPtr) at 554, which needs the same FunctionPointer.
        /// </summary>
        [DispId(553)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(554)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(555)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(556)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseMove takes DispIds 557 to 562. Its wrapper forwards every MouseEventArgs unchanged,
        /// so the caller's handler runs once per MouseMove the control raises.
        /// </summary>
        [DispId(557)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// This is the managed removal for MouseMove. Only the delegate returned by TakeHandler is
        /// unsubscribed, under the same rule as the other mouse events.
        /// </summary>
        [DispId(558)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        [DispId(559)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(560)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(561)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(562)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseUp takes DispIds 563 to 568, with the same MouseEventHandler wrapping as MouseDown.
        /// </summary>
        [DispId(563)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        [DispId(564)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        [DispId(565)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(566)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(567)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(568)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// MouseWheel takes DispIds 569 to 574. Its MouseEventArgs arrive unchanged through the
        /// wrapper, so the caller reads Delta from the same object the control raised.
        /// </summary>
        [DispId(569)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        [DispId(570)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripDropDownMenu, Event, (System.Windows.Forms.MouseEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (MouseEventArgs)e);
            }));
        }

        /// <summary>
        /// The native registration for MouseWheel. The DelphiObject and FunctionPointer are passed
        /// to RegisterEventCallBack as given.
        /// </summary>
        [DispId(571)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(572)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(573)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(574)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Move takes DispIds 575 to 580 and uses plain EventHandler.
        /// </summary>
        [DispId(575)]
        public void Add_Move(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// Removal for Move follows the KeepHandler/TakeHandler pairing. Using a different name
        /// string here than in Add_Move would break that pairing.
        /// </summary>
        [DispId(576)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(577)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(578)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(579)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(580)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown takes DispIds 581 to 586 and is the one event in this class typed with
        /// PreviewKeyDownEventHandler. KeepHandler is instantiated for that delegate type, and e is
        /// forwarded as PreviewKeyDownEventArgs.
        /// </summary>
        [DispId(581)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripDropDownMenu, Event, (System.Windows.Forms.PreviewKeyDownEventHandler)((sender, e) =>
            {
                // The same PreviewKeyDownEventArgs object reaches the caller's handler, so a
                // change the caller makes to its IsInputKey is made on the very object the control
                // raised.
                Event.Invoke(sender, (PreviewKeyDownEventArgs)e);
            }));
        }

        /// <summary>
        /// The generic type given to TakeHandler here must stay PreviewKeyDownEventHandler to match
        /// Add_PreviewKeyDown, or the `-=` on the PreviewKeyDown event would not compile.
        /// </summary>
        [DispId(582)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripDropDownMenu, Event, (System.Windows.Forms.PreviewKeyDownEventHandler)((sender, e) =>
            {
                Event.Invoke(sender, (PreviewKeyDownEventArgs)e);
            }));
        }

        /// <summary>
        /// The native registration for PreviewKeyDown is keyed by the "PreviewKeyDown" string, like
        /// the managed pair.
        /// </summary>
        [DispId(583)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(584)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(585)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(586)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Resize takes DispIds 587 to 592 and forwards plain EventArgs.
        /// </summary>
        [DispId(587)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(588)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// The pointer registration for Resize, DispId 589, is undone by Remove_Resize(IntPtr) at
        /// 590 with the same pointer.
        /// </summary>
        [DispId(589)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(590)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(591)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(592)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged takes DispIds 593 to 598. It is wired through the same KeepHandler
        /// path as the input events.
        /// </summary>
        [DispId(593)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// This detaches the SystemColorsChanged wrapper that TakeHandler returns. A null handler
        /// is ignored.
        /// </summary>
        [DispId(594)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(595)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(596)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(597)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(598)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// ParentChanged takes DispIds 599 to 604 and forwards plain EventArgs.
        /// </summary>
        [DispId(599)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// Removal for ParentChanged. The "ParentChanged" string passed here must equal the one
        /// used in Add_ParentChanged.
        /// </summary>
        [DispId(600)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event == null)
                return;
            _ToolStripDropDownMenu.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        /// <summary>
        /// The native registration for ParentChanged goes through RegisterEventCallBack, like every
        /// pointer overload in this class.
        /// </summary>
        [DispId(601)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", (object)this._ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(602)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", (object)this._ToolStripDropDownMenu, FunctionPointer);
        }

        [DispId(603)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", (object)this._ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(604)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", (object)this._ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Disposed has only the managed add and remove here, with DispIds 605 and 606. It follows
        /// the same guard, KeepHandler and subscribe sequence as the other managed adds.
        /// </summary>
        [DispId(605)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event == null)
                return;
            // The subscribed wrapper captures Event. The caller's handler therefore stays
            // reachable from the control's Disposed event until Remove_Disposed detaches the
            // delegate that TakeHandler returns.
            _ToolStripDropDownMenu.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }

        [DispId(606)]
        public void Remove_Disposed(EventHandler Event)
        {
            // A null handler returns here before TakeHandler is reached, matching the guard in
            // Add_Disposed.
            if (Event == null)
                return;
            // As in every managed removal, the lambda built on this line is a separate delegate
            // from the wrapper made in Add_Disposed. The `-=` therefore depends on TakeHandler
            // returning the wrapper that was attached.
            _ToolStripDropDownMenu.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripDropDownMenu, Event, (System.EventHandler) ((sender, e) =>
            {
                Event.Invoke(sender, (EventArgs)e);
            }));
        }
    }
}
